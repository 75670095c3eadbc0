/*
 * A COM-visible record of one UUID's cancellation outcome: the UUID, an error text and whether it
 * was cancelled.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [
        ComVisible(true), 
        Guid("E2D96E9F-B19F-4B00-BD79-0DD725E209C2"),
        ProgId("QuaviRix.Timbre"),
        ClassInterface(ClassInterfaceType.None)
    ]
    public class Timbre : ITimbre
    {
        [ComVisible(true)]
        public string uuid { get; set; }

        [ComVisible(true)]
        public string error { get; set; }

        [ComVisible(true)]
        public bool cancelado { get; set; }

    }
}
