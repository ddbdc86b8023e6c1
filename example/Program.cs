using System;
using System.IO;
using AxAldeNia;

/// <summary>
/// Attaches handlers to an AxThumbnailer as a program would, then plays the control's part: for
/// each argument it raises BeforePathChange and AfterLabelEdit through the multicaster that
/// CreateSink would connect, and prints what comes back to the control.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        AxThumbnailer thumbnailer = new AxThumbnailer();
        thumbnailer.BeforePathChange += (sender, e) => e.cancel = !Directory.Exists(e.sPath);
        thumbnailer.AfterLabelEdit += (sender, e) => e.bCancel = e.newText.Length == 0;

        AxThumbnailerEventMulticaster control = new AxThumbnailerEventMulticaster(thumbnailer);
        foreach (string arg in args)
        {
            bool cancel = false;
            control.BeforePathChange(arg, ref cancel);
            Console.WriteLine("BeforePathChange(\"{0}\"): cancel = {1}", arg, cancel);
            AldeNia.Thumb thumb = null;
            bool bCancel = false;
            control.AfterLabelEdit(ref thumb, arg, ref bCancel);
            Console.WriteLine("AfterLabelEdit(\"{0}\"): bCancel = {1}", arg, bCancel);
        }
    }
}
