// Stand-in for the Windows Media Player control (MediaPlayer.MediaPlayer), a host program that
// is not on this machine. It keeps the file name and plays nothing: there is no sound here.
namespace MediaPlayer
{
    public class MediaPlayer
    {
        public string FileName = "";

        public void Play()
        {
        }
    }
}
