namespace Boot.UI
{
    /// <summary>
    /// Signature raised when a tab is painted.
    /// </summary>
    public delegate void SimpleTabDrawItemEventHandler(object sender, SimpleTabDrawItemEventArgs e);
    public enum TabsLayout
    {
        Top,
        Bottom,
        Left,
        Right,
        NoWrap
    }
    public enum TabDrawMode
    {
        Normal,
        Gradient,
        DropDown
    }
    /// <summary>
    /// Values are fixed explicitly, so the stored or cast integers stay stable if members are
    /// reordered.
    /// </summary>
    public enum AnimationMode : int
    {
        //Default button animation 
        None = 0,
        Slide = 1, //Slide the buttons back n forth
        Fade = 2,  //Fade in n out the buttons
    }
}
