using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Invasion_One;
using Xunit;

// One game runs at a time: each owns the display, its pad and the audio device.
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

        /// <summary>The storage stand-in's save file in this game process (under XDG_DATA_HOME).</summary>
        public static string SaveFile { get { return Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "Saucer", "Invasion One", "IOSave.sav"); } }

        public readonly God God;
        public int Frame;
        readonly Stack<IEnumerator> steps = new Stack<IEnumerator>();
        IntPtr pad;
        Exception failure;
        bool finished, exitExpected;

        Play(God god) : base(god) { God = god; }

        /// <summary>
        /// Runs the script against a fresh game in a process of its own, since a second game in one
        /// process crashes the GL driver. The script must be a static method or a lambda that
        /// captures nothing. Games given the same save folder share the storage stand-in's device.
        /// </summary>
        public static void Run(Func<Play, IEnumerable> script, string saveFolder = null)
        {
            MethodInfo method = script.Method;
            if (script.Target != null && method.DeclaringType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Length > 0)
                throw new ArgumentException("a script that captures variables cannot cross to the game process");
            ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardError = true, RedirectStandardOutput = true };
            foreach (string arg in new[] { typeof(Play).Assembly.Location, method.DeclaringType.AssemblyQualifiedName, method.Name })
                start.ArgumentList.Add(arg);
            start.Environment["XDG_DATA_HOME"] = saveFolder ?? Directory.CreateTempSubdirectory("saucer-tests-").FullName;
            using (Process game = Process.Start(start))
            {
                game.OutputDataReceived += (sender, line) => { };
                game.BeginOutputReadLine();
                string errors = game.StandardError.ReadToEnd();
                if (!game.WaitForExit(600000)) { game.Kill(true); throw new TimeoutException("the game ran for over ten minutes"); }
                if (game.ExitCode != 0) throw new Xunit.Sdk.XunitException(errors);
            }
        }

        /// <summary>The game process: runs one script, named by its type and method, as Program.Main runs the game.</summary>
        static int Main(string[] args)
        {
            MethodInfo method = Type.GetType(args[0]).GetMethod(args[1], BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            object target = method.IsStatic ? null : Activator.CreateInstance(method.DeclaringType, true);
            try
            {
                using (God god = new God())
                {
                    Play play = new Play(god);
                    play.steps.Push(((IEnumerable)method.Invoke(target, new object[] { play })).GetEnumerator());
                    god.IsFixedTimeStep = false;
                    play.Field<GraphicsDeviceManager>("graphics").SynchronizeWithVerticalRetrace = false;
                    god.Components.Add(play);
                    god.Run();
                    if (play.failure != null) throw new Exception("script failed at frame " + play.Frame + " on " + play.Screen, play.failure);
                    if (!play.finished && !play.exitExpected) throw new Exception("the game ended at frame " + play.Frame + " on " + play.Screen + " before the script did");
                    if (play.finished && play.exitExpected) throw new Exception("the game did not end");
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return 1;
            }
        }

        /// <summary>The script's last step: the game itself must end the run.</summary>
        public IEnumerable ExpectExit(int frames)
        {
            exitExpected = true;
            yield return Wait(frames);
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

        /// <summary>Presses a button, then waits out the menus' repeat delay (menuJump).</summary>
        public IEnumerable Move(int button)
        {
            yield return Press(button);
            yield return Until(() => Field<byte>("menuJump") == 0, 20, "the cursor delay");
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

        /// <summary>Start and load, then press Start on the pad: the title's Display phase, taking input.</summary>
        public IEnumerable ToDisplay()
        {
            yield return Until(() => Screen == "Title" && Phase == "Start" && Field<bool>("textToggle_A"), 3000, "the title's Start prompt");
            yield return Press(Start);
            yield return Until(() => Phase == "Display", 1000, "the Display phase");
            yield return Until(() => Field<bool>("textToggle_A"), 1000, "the Display prompt");
        }

        /// <summary>B leaves a screen for the title, whose menu then takes input.</summary>
        public IEnumerable BackToTheMenu(int frames = 1000)
        {
            yield return Press(B);
            yield return Until(() => Screen == "Title", frames, "the title");
            yield return Until(() => Phase == "Menu" && Field<bool>("textToggle_A"), 1000, "the menu");
        }

        /// <summary>High Scores and Options read the pad once their flame has come up and gone again.</summary>
        public bool Settled { get { return Field<bool>("flameToggle") && Field<byte>("flameAlpha") == 0; } }

        /// <summary>From the start, through Display (A keeps 4:3), the logo and storage, to the menu taking input.</summary>
        public IEnumerable ToMenu()
        {
            yield return ToDisplay();
            yield return Press(A);
            yield return Until(() => Phase == "Menu" && Field<bool>("textToggle_A") && !Field<bool>("transition"), 3000, "the menu");
        }

        /// <summary>Moves the menu cursor to an entry with Down presses and opens it with A.</summary>
        public IEnumerable Open(int entry, string screen)
        {
            for (int i = 0; i < entry; i++) yield return Move(Down);
            Assert.Equal(entry, Field<byte>("titleSelect"));
            yield return Press(A);
            yield return Until(() => Screen == screen, 1000, screen);
        }

        /// <summary>The save screen writes the table, A dismisses its Saved notice, and High Scores follows.</summary>
        public IEnumerable Saved()
        {
            yield return Until(() => Field<byte>("storagePhase") == 2 && Field<byte>("messageAlpha") == 255, 1500, "the Saved notice");
            Assert.True(File.Exists(SaveFile));
            yield return Press(A);
            yield return Until(() => Screen == "HighScores", 200, "the high scores");
        }

        /// <summary>Play from the menu, B skips the intro, the saucer lands and the rules pause is resumed.</summary>
        public IEnumerable ToGame()
        {
            yield return ToMenu();
            yield return Press(A);
            yield return Until(() => Screen == "Intro", 1000, "the intro");
            yield return Press(B);
            yield return Until(() => Screen == "Game", 1000, "the game");
            yield return Until(() => Field<Vector2>("saucerXY").Y == 128, 600, "the saucer's landing");
            if (Field<bool>("paused")) yield return Press(Start);
        }
    }
}
