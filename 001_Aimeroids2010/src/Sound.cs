using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Aimeroids2010
{
    class Sound
    {
        #region Declarations
        public static int currentCueNumber = 0;
        public static AudioEngine audioEngine; //root object in the sound definition
        public static WaveBank waveBank;
        public static SoundBank soundBank;
        public static string[] musicCues;
        public static Cue currentCue;
        private static KeyboardState lastKey = Keyboard.GetState();
        #endregion

       // Load the sounds and music
        public static void LoadSound(ContentManager content)
        {
            audioEngine = new AudioEngine(@"Content/sounds/aimeroidsSounds01.xgs");
            waveBank = new WaveBank(audioEngine, @"Content/sounds/myWaveBank.xwb");
            soundBank = new SoundBank(audioEngine, @"Content/sounds/mySoundBank.xsb");
            //put the music cue names in Sound.musicCues to play them in turn when the current cue is stoped (1 is repeat 1 track)
            Sound.musicCues = new string[1];
            Sound.musicCues[0] = "Tubby01";
            PlayMusicList(0);
        }

        private static void PlayMusicList(int cueNumber)
        {
            // A fresh cue is fetched on every play, since a stopped cue cannot be played again.
            currentCue = soundBank.GetCue(Sound.musicCues[cueNumber]);
            currentCue.Play();  //play the first sound in the array 
        }

        /// <summary>
        /// LoadSound must run first; until then currentCue and the banks are null.
        /// </summary>
        public static void CheckSound()
        {
            //keyboard piece
            KeyboardState keyNow = Keyboard.GetState();

            // Pause or resume the same track, but only once
            if (keyNow.IsKeyDown(Keys.M) && lastKey.IsKeyUp(Keys.M))
            {
                // Pause and resume only act on a cue that is playing.
                if (currentCue.IsPlaying || currentCue.IsPaused)
                {
                    if (currentCue.IsPaused)
                    {
                        currentCue.Resume();
                    }
                    else
                    {
                        currentCue.Pause();
                    }
                }
            }

            // Toggle to next track, but only once
            if (keyNow.IsKeyDown(Keys.N) && lastKey.IsKeyUp(Keys.N))
            {
                currentCue.Stop(AudioStopOptions.Immediate); //Advance music when you press N
                currentCueNumber++;  //Go to the next track
                // With one cue, index 0 becomes 1 and wraps back to 0, so the same track restarts.
                if (currentCueNumber >= Sound.musicCues.Length) currentCueNumber = 0; //cycle back to the first track
                PlayMusicList(currentCueNumber);
            }
            // A cue stopped with N was replaced above, so only a track that ended by itself
            // triggers this.
            if (currentCue.IsStopped) // if the current cue stops on its own, advance to the next song.
            {
                currentCueNumber++;  //Go to the next track
                if (currentCueNumber >= Sound.musicCues.Length) currentCueNumber = 0; //cycle back to the first track
                PlayMusicList(currentCueNumber);
            }
            // The engine needs this call every frame to advance playback and update cue states.
            audioEngine.Update(); //Keep the sound engine running 
            // Without this update a held key would count as a new press every frame, because the
            // checks above compare against the previous frame's state.
            lastKey = keyNow;  //Remember the keys so a held key acts only once
        }




    }
}
