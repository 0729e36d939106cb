using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Xna.Framework;

namespace Aimeroids2010.Tests
{
	/// <summary>
	/// Runs one real game on a thread of its own (its GL context lives there) and steps it a frame
	/// at a time as the game's own loop does: SDL's events are read, then Tick runs Update and Draw.
	/// Keys reach the window through xdotool, as a player's would.
	/// </summary>
	public class GameHost<T> : IDisposable where T : Game, new()
	{
		readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
		public T Game;

		public GameHost()
		{
			new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true }.Start();
			// The game's own loop shows the window before its first frame; keys go to a shown window.
			Do(() => { Starting(); Game = new T(); Started(); Game.RunOneFrame(); Sdl.SDL_ShowWindow(Game.Window.Handle); });
			Frames(2);
		}

		/// <summary>Runs on the game's thread before the game is made.</summary>
		protected virtual void Starting() { }

		/// <summary>Runs on the game's thread once the game is made (SDL is up), before its first frame.</summary>
		protected virtual void Started() { }

		public void Do(Action action)
		{
			Exception error = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			{
				work.Add(() => { try { action(); } catch (Exception e) { error = e; } done.Set(); });
				done.Wait();
			}
			if (error != null) throw new Exception("on the game thread", error);
		}

		public void Frames(int count)
		{
			Do(() =>
			{
				object platform = Platform();
				MethodInfo readEvents = platform.GetType().GetMethod("SdlRunLoop", BindingFlags.NonPublic | BindingFlags.Instance);
				for (int i = 0; i < count; i++)
				{
					readEvents.Invoke(platform, null);
					Game.Tick();
				}
			});
		}

		/// <summary>Steps frames until this much real time has passed (the game times itself in seconds).</summary>
		public void FramesFor(double seconds)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (clock.Elapsed.TotalSeconds < seconds) Frames(1);
		}

		/// <summary>Steps frames until the condition holds or this much real time has passed; says whether it held.</summary>
		public bool FramesUntil(Func<bool> condition, double seconds)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (clock.Elapsed.TotalSeconds < seconds)
			{
				Frames(1);
				if (condition()) return true;
			}
			return false;
		}

		/// <summary>Whether the game asked to quit since the last call: its platform counts the requests.</summary>
		public bool ExitRequested()
		{
			bool requested = false;
			Do(() =>
			{
				object platform = Platform();
				FieldInfo exiting = platform.GetType().GetField("_isExiting", BindingFlags.NonPublic | BindingFlags.Instance);
				requested = (int)exiting.GetValue(platform) > 0;
				exiting.SetValue(platform, 0);
			});
			return requested;
		}

		object Platform()
		{
			return typeof(Game).GetField("Platform", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Game);
		}

		public void KeyDown(string key) { Xdotool("keydown", key); }

		public void KeyUp(string key) { Xdotool("keyup", key); }

		/// <summary>A press held for a few frames, then released.</summary>
		public void Press(string key)
		{
			KeyDown(key);
			Frames(3);
			KeyUp(key);
			Frames(3);
		}

		static void Xdotool(string action, string key)
		{
			using (Process process = Process.Start("xdotool", action + " " + key))
				process.WaitForExit();
			Thread.Sleep(30);
		}

		public void Dispose()
		{
			work.CompleteAdding();
		}
	}

	static class Sdl
	{
		[DllImport("libSDL2-2.0.so.0")]
		public static extern void SDL_ShowWindow(IntPtr window);
	}
}
