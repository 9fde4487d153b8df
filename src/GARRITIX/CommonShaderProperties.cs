using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Assertions;
using Debug = UnityEngine.Debug;

namespace GARRITIX {
    /// <summary>
    /// Member names are spelled like the shader properties they stand for. Other matches none.
    /// </summary>
    [Serializable]
    public enum CommonShaderProperties {
        _MainTex = 0 , //Albedo (RGB)/Occlusion(A)

        _BumpMap =1, // Normal
        _Cube =2 , // Reflection
        _DecalTex =3, // Diffuse Gloss map
        _Detail =4, // Detail Normal
        _ParallaxMap =5, // Heights

        Other =6

    }
}
