/*
 * Plays a sound through the Windows winmm PlaySound call; with SND_FILENAME the string is a file
 * path, and SND_ASYNC returns before playback ends.
 */
using System;
using System.Runtime.InteropServices;

namespace Estacao
{
    [Flags]
    public enum PlaySoundFlags : uint
    {
        SND_ASYNC = 0x0001,
        SND_FILENAME = 0x00020000
    }

    class Som
    {
        [DllImport("winmm.dll")]
        private static extern bool PlaySound(string som, IntPtr modulo, PlaySoundFlags flags);

        public static bool Tocar(string arquivo, PlaySoundFlags flags)
        {
            return PlaySound(arquivo, IntPtr.Zero, flags);
        }
    }
}
