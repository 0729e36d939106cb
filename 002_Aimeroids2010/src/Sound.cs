/*
 * Plays game audio through XACT. LoadSound builds the audio engine, wave bank and sound bank from
 * fixed content paths and starts the first music cue. CheckSound toggles pause on the M key or the
 * right shoulder button, moves to the next cue (wrapping) when the current one stops, and calls
 * audioEngine.Update. LoadSound must run before CheckSound, which reads currentCue and
 * audioEngine.
 */
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;

namespace Aimeroids2010
{
    class Sound
    {
        public static AudioEngine audioEngine;
        public static WaveBank waveBank;
        public static SoundBank soundBank;

        public static string[] musicCues;
        public static Cue currentCue;

        public static int currentCueNumber = 0;

        public static void LoadSound(ContentManager content)
        {
            audioEngine = new AudioEngine(@"Content/sounds/aimeroidsSounds01.xgs");
            waveBank = new WaveBank(audioEngine, @"Content/sounds/myWaveBank.xwb");
            soundBank = new SoundBank(audioEngine, @"Content/sounds/mySoundBank.xsb");

            // A one-entry playlist, so the wrap in CheckSound always returns to index 0 and the
            // song restarts.
            musicCues = new string[1];
            musicCues[0] = "aimeroidsSong01";
            PlayMusicList(0);
        }

        private static void PlayMusicList(int cueNumber)
        {
            // An XACT cue plays only once, so a fresh cue is fetched by name for every playback.
            currentCue = soundBank.GetCue(musicCues[cueNumber]);
            currentCue.Play();
        }

        public static void CheckSound()
        {
            // With ||, the shoulder test runs only when the key test fails. Each test writes
            // Game1.activePlayer through its out parameter.
            if (InputManager.IsKeyPressed(Game1.controllingPlayer, Keys.M, out Game1.activePlayer) ||
                InputManager.IsButtonPressedRightShoulder(Game1.controllingPlayer, out Game1.activePlayer))
            {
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
            // A paused cue does not count as stopped, so pausing never advances the playlist.
            if (currentCue.IsStopped)
            {
                currentCueNumber++;
                if (currentCueNumber >= musicCues.Length) currentCueNumber = 0;
                PlayMusicList(currentCueNumber);
            }
            // XACT needs this regular engine update to keep cue state current.
            audioEngine.Update();
        }
    }
}
