using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Invasion_One;

// One game runs at a time: each test owns the window, the pad and the audio device.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Saucer.Tests
{
    /// <summary>
    /// Runs the game as Program.Main does, with a virtual SDL pad on PlayerIndex.One, and steps a
    /// test script once per frame from a component's Update. A script yields null to wait a frame,
    /// or another IEnumerable to run it first.
    /// </summary>
    public sealed class Play : GameComponent
    {
        [DllImport("libSDL2-2.0.so.0")] static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport("libSDL2-2.0.so.0")] static extern IntPtr SDL_JoystickOpen(int index);
        [DllImport("libSDL2-2.0.so.0")] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport("libSDL2-2.0.so.0")] static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);

        public const int A = 0, B = 1, X = 2, Y = 3, Start = 6, LeftStick = 7, RightStick = 8, Up = 11, Down = 12, Left = 13, Right = 14;
        public const int LeftX = 0, LeftY = 1, RightX = 2, RightY = 3, TriggerRight = 5;

        public static readonly string SaveFolder = Path.Combine(Path.GetTempPath(), "saucer-tests-" + Environment.ProcessId);

        static Play()
        {
            // The storage stand-in keeps its device under the local application data folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", SaveFolder);
        }

        public readonly God God;
        public int Frame;
        readonly Stack<IEnumerator> steps = new Stack<IEnumerator>();
        IntPtr pad;
        Exception failure;
        bool finished;

        Play(God god, Func<Play, IEnumerable> script) : base(god)
        {
            God = god;
            steps.Push(script(this).GetEnumerator());
        }

        /// <summary>Runs a fresh game through the script; fails if the script throws or the game ends first.</summary>
        public static void Run(Func<Play, IEnumerable> script, Action<Play> setUp = null)
        {
            using (God god = new God())
            {
                Play play = new Play(god, script);
                god.IsFixedTimeStep = false;
                play.Field<GraphicsDeviceManager>("graphics").SynchronizeWithVerticalRetrace = false;
                god.Components.Add(play);
                if (setUp != null) setUp(play);
                god.Run();
                if (play.failure != null) throw new Exception("script failed at frame " + play.Frame + " on " + play.Screen, play.failure);
                if (!play.finished) throw new Exception("the game ended at frame " + play.Frame + " on " + play.Screen + " before the script did");
            }
        }

        public override void Update(GameTime gameTime)
        {
            if (pad == IntPtr.Zero)
                pad = SDL_JoystickOpen(SDL_JoystickAttachVirtual(1, 6, 15, 0));
            Frame++;
            try
            {
                while (steps.Count > 0)
                {
                    if (!steps.Peek().MoveNext()) { steps.Pop(); continue; }
                    if (steps.Peek().Current is IEnumerable nested) { steps.Push(nested.GetEnumerator()); continue; }
                    return;
                }
                finished = true;
            }
            catch (Exception e) { failure = e; }
            God.Exit();
        }

        // ---- reading and setting the game's own fields ----
        static FieldInfo Info(string name)
        {
            return typeof(God).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) ?? throw new ArgumentException(name);
        }

        public T Field<T>(string name) { return (T)Info(name).GetValue(God); }

        public void Set(string name, object value)
        {
            FieldInfo info = Info(name);
            info.SetValue(God, info.FieldType.IsEnum ? Enum.Parse(info.FieldType, (string)value) : Convert.ChangeType(value, info.FieldType));
        }

        public string Screen { get { return Info("screenState").GetValue(God).ToString(); } }
        public string Phase { get { return Field<string>("titlePhase"); } }

        // ---- the pad ----
        public void Hold(int button, bool down) { SDL_JoystickSetVirtualButton(pad, button, (byte)(down ? 1 : 0)); }
        public void Axis(int axis, short value) { SDL_JoystickSetVirtualAxis(pad, axis, value); }

        /// <summary>Presses and releases a button, two frames each way.</summary>
        public IEnumerable Press(params int[] buttons)
        {
            foreach (int b in buttons) Hold(b, true);
            yield return null; yield return null;
            foreach (int b in buttons) Hold(b, false);
            yield return null; yield return null;
        }

        /// <summary>Waits until the condition holds; fails after the given number of frames.</summary>
        public IEnumerable Until(Func<bool> condition, int frames, string what)
        {
            for (int i = 0; !condition(); i++)
            {
                if (i >= frames) throw new TimeoutException("waited " + frames + " frames for " + what + "; screen " + Screen + ", phase " + Phase);
                yield return null;
            }
        }

        public IEnumerable Wait(int frames) { for (int i = 0; i < frames; i++) yield return null; }

        /// <summary>Start and load, then press Start on the pad: the title's Display phase.</summary>
        public IEnumerable ToDisplay()
        {
            yield return Until(() => Screen == "Title" && Phase == "Start" && Field<bool>("textToggle_A"), 3000, "the title's Start prompt");
            yield return Press(Start);
            yield return Until(() => Phase == "Display", 1000, "the Display phase");
        }
    }
}
