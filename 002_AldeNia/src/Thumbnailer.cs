namespace AldeNia
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The control's coclass interface: `new Thumbnailer()` creates a ThumbnailerClass.
    /// </summary>
    [Guid("1BF8CA14-8FE9-483F-82FE-E9E331DDAE41")]
    [CoClass(typeof(ThumbnailerClass))]
    [ComImport()]
    public interface Thumbnailer : _Thumbnailer, __Thumbnailer_Event
    {
    }
}
