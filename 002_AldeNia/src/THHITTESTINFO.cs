/*
 * Lists the regions a hit test can report: on an icon, on a label, or on empty space. The value is
 * passed by reference into and out of _Thumbnailer.HitTest.
 */
namespace AldeNia
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Runtime.Versioning;
    
    
    [System.Runtime.InteropServices.GuidAttribute("C304D040-37DE-4652-97A9-15540A57D33A")]
    public enum THHITTESTINFO
    {
        
        /// <summary>
        /// Each value is a separate single bit.
        /// </summary>
        THT_ONICON = 1,
        
        THT_ONLABEL = 2,
        
        THT_ONSPACE = 4,
    }
}
