namespace AldeNia
{
    
    
    /// <summary>
    /// The control's item object, passed by reference in its events and returned by HitTest.
    /// </summary>
    public interface Thumb
    {
    }
}
