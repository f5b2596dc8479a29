// Stand-in for the Master Audio plug-in: no sound device, so it prints the sound.
namespace DarkTonic.MasterAudio
{
    public static class MasterAudio
    {
        public static void PlaySound(string sound, float volume) => Console.WriteLine("Sound: " + sound);
    }
}
