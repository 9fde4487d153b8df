/*
 * Handles nitro triggered by an upward swipe. The bottle starts at twice the saved "Nos" value and
 * refills one unit per six seconds while no boost runs. A swipe that is mostly vertical and
 * upward, with more than 0.2 stored, starts a boost. The boost lasts as many seconds as were
 * stored and raises CarControl.gas by 20 per second.
 */
using UnityEngine;

public class NOS : MonoBehaviour
{
    Vector2 firstPressPos;
    Vector2 secondPressPos;
    Vector2 currentSwipe;
    UILabel nosLabel;
    public float nitroBottle;
    public ParticleSystem particle;
    public float sure=-1f;

  void Start (){
    nitroBottle = PlayerPrefs.GetInt("Nos")*2;

  }
    
    // Update is called once per frame
    void Update()
    {
        if(sure<0)
        nitroBottle += Time.deltaTime/6f;

        Swipe();
    }

    void Swipe()
     {
         if(Input.GetMouseButtonDown(0)){
             firstPressPos = new Vector2(Input.mousePosition.x,Input.mousePosition.y);
         }
      
         if(Input.GetMouseButtonUp(0)){
             secondPressPos = new Vector2(Input.mousePosition.x,Input.mousePosition.y);
             
             currentSwipe = new Vector2(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
      
             currentSwipe.Normalize();
                 // On the normalized vector, x between -0.6 and 0.6 keeps the swipe within about
                 // 37 degrees of straight up.
                 if(currentSwipe.y > 0 && currentSwipe.x > -0.6 && currentSwipe.x < 0.6 && nitroBottle>0.2)
                 {
                      Debug.Log("up swipe");
                      sure = nitroBottle;
                 }
                
         }
if(sure>0)
                      {
                          sure-=Time.deltaTime;
                         // The bottle is emptied on each boost frame, so refilling starts only
                         // after sure falls below zero.
                         nitroBottle=0;
                          CarControl.gas+=20f*Time.deltaTime;
                      }
     }
}
