namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Loaded comes before any opened, closing, closed or left-application call. A failed load
    /// carries only a message. Closing and closed bracket the dismissal, so work stopped on opened
    /// resumes on closed.
    /// </summary>
    internal interface IAdListener
    {
        // Summary:
        //     Called when an ad request loaded an ad. This will always be called before
        //     OnAdOpening, OnAdClosed, and OnAdLeavingApplication events.
        void FireAdLoaded();

        // Summary:
        //     Called if an ad request failed to load an ad.
        void FireAdFailedToLoad(string message);

        // Summary:
        //     Called just before presenting the user a full screen view, such as a browser,
        //     in response to clicking on an ad. Use this opportunity to stop animations,
        //     time sensitive interactions, etc.
        void FireAdOpened();

        // Summary:
        //     Called just before dismissing a full screen view.
        void FireAdClosing();

        // Summary:
        //     Called just after dismissing a full screen view. Use this opportunity to
        //     restart anything you may have stopped as part of OnAdOpening.
        void FireAdClosed();

        // Summary:
        //     Called just before the application will background or terminate because the
        //     user clicked on an ad that will launch another application (such as the App
        //     Store). The normal UIApplicationDelegate methods, like applicationDidEnterBackground:,
        //     will be called immediately before this.
        void FireAdLeftApplication();
    }
}
