/*
 * Runs two per-frame screen updates for the game class: the options screen and the screen that
 * saves the high-score table to a storage device. Both start with the same guard, which skips the
 * frame while the Guide is open, the window is inactive or no gamer is signed in on playerInput,
 * and then advance the same background animation fields. After that, options input changes the
 * cursor, the volumes and the back-buffer size, and it fades out to the Title screen. The save
 * screen runs a storagePhase state machine: find a device, write the file, show a notice, then
 * fade out to HighScores.
 */
#region Using Statements
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace Invasion_One
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class God : Microsoft.Xna.Framework.Game
    {
        #region Options
        /// <summary>
        /// Runs once per update while the options screen is shown. While incoming is true the text
        /// slides in and the flame fades up and then down, and menu input is read only after that.
        /// Once B sets incoming to false, the text slides out and a second flame fade ends on the
        /// Title screen. optionsSelect is the cursor, with 0 for the aspect entry, 1 for music
        /// volume and 2 for effects volume. optionsToggle is true while a volume is being edited.
        /// </summary>
        private void UpdateOptions()
        {
            #region Parity Check
            // Stops all animation and input for this frame while the Guide overlay is up or the
            // game window is not active, so nothing moves or reacts behind the system UI.
            if (Guide.IsVisible || !(IsActive))
                return;

            // If no gamer is signed in on the controlling pad, the sign-in pane opens for one
            // player and not for online accounts only, and the frame ends. While the pane is open,
            // the Guide.IsVisible check above skips every frame, so the pane is not opened again
            // each update.
            if (Gamer.SignedInGamers[playerInput] == null)
            {
                Guide.ShowSignIn(1, false);
                return;
            }
            #endregion

            #region Ruins
            // Every ruins frame except M gets a new value in 0–7 on each update, because
            // Random.Next leaves out its upper bound of 8. This gives a free flicker with no
            // timer. M is left out because it follows the paced door cycle below.
            ruinsFrame_A = (byte)diceRoll.Next(0, 8);
            ruinsFrame_B = (byte)diceRoll.Next(0, 8);
            ruinsFrame_C = (byte)diceRoll.Next(0, 8);
            ruinsFrame_D = (byte)diceRoll.Next(0, 8);
            ruinsFrame_E = (byte)diceRoll.Next(0, 8);
            ruinsFrame_F = (byte)diceRoll.Next(0, 8);
            ruinsFrame_G = (byte)diceRoll.Next(0, 8);
            ruinsFrame_H = (byte)diceRoll.Next(0, 8);
            ruinsFrame_I = (byte)diceRoll.Next(0, 8);
            ruinsFrame_J = (byte)diceRoll.Next(0, 8);
            ruinsFrame_K = (byte)diceRoll.Next(0, 8);
            ruinsFrame_L = (byte)diceRoll.Next(0, 8);
            ruinsFrame_N = (byte)diceRoll.Next(0, 8);
            ruinsFrame_O = (byte)diceRoll.Next(0, 8);
            ruinsFrame_P = (byte)diceRoll.Next(0, 8);
            ruinsFrame_Q = (byte)diceRoll.Next(0, 8);
            ruinsFrame_R = (byte)diceRoll.Next(0, 8);
            ruinsFrame_S = (byte)diceRoll.Next(0, 8);
            ruinsFrame_T = (byte)diceRoll.Next(0, 8);
            ruinsFrame_U = (byte)diceRoll.Next(0, 8);
            ruinsFrame_V = (byte)diceRoll.Next(0, 8);
            ruinsFrame_W = (byte)diceRoll.Next(0, 8);
            ruinsFrame_X = (byte)diceRoll.Next(0, 8);
            ruinsFrame_Y = (byte)diceRoll.Next(0, 8);
            ruinsFrame_Z = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AA = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AB = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AC = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AD = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AE = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AF = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AG = (byte)diceRoll.Next(0, 8);
            // ruinsTimer paces the door frame M. At zero, M steps once and the timer resets to 10.
            // That zero frame is counted too, so M changes once every 11 updates.
            if (ruinsTimer == 0)
            {
                #region Door
                // M runs 0 → 1 → 2 → 1 → 0, with ruinsToggle holding the direction. For example,
                // M=0 sets M=1 and the toggle to true. The next step sees M=1 with the toggle true
                // and goes to 2. From 2 it goes back to 1 and clears the toggle, and M=1 with the
                // toggle false then returns to 0.
                if (ruinsFrame_M == 0)
                {
                    ruinsFrame_M = 1;
                    ruinsToggle = true;
                }
                else
                    if (ruinsFrame_M == 1)
                    {
                        if (ruinsToggle == false)
                        {
                            ruinsFrame_M = 0;
                        }
                        else
                        {
                            ruinsFrame_M = 2;
                        }
                    }
                    else
                    {
                        ruinsFrame_M = 1;
                        ruinsToggle = false;
                    }
                #endregion
                ruinsTimer = 10;
            }
            else
            {
                ruinsTimer--;
            }

            // ruinsX moves by one per update and wraps to 0 when it reaches 3840, so it stays in
            // 0–3839. The exact equality test works only because the value starts below 3840 and
            // steps by one.
            ruinsX++;
            if (ruinsX == 3840)
            {
                ruinsX = 0;
            }
            #endregion

            #region Special Effects
            // smokeY_A rises by 2 per update, and its wrap test comes after the light timer below.
            // The reset from -768 to 768 fires only on an exact match, so the value has to stay
            // even. Starting at 768, it takes 768 updates to reach -768.
            smokeY_A = smokeY_A - 2;

            #region Lights
            // When lightTimer reaches zero, lightToggle flips and a new wait is drawn: 1–15 when
            // the toggle turns on and 1–60 when it turns off. So the on phase is never longer than
            // 16 updates, counting the zero frame, while the off phase can last up to 61.
            if (lightTimer == 0)
            {
                if (lightToggle == false)
                {
                    lightTimer = (byte)diceRoll.Next(1, 16);
                    lightToggle = true;
                }
                else
                {
                    lightTimer = (byte)diceRoll.Next(1, 61);
                    lightToggle = false;
                }
            }
            else
            {
                lightTimer--;
            }
            #endregion

            // The wrap for smokeY_A sits after the light code but still runs in the same update as
            // its step down. It has the same effect as being placed directly under it.
            if (smokeY_A == -768)
            {
                smokeY_A = 768;
            }

            // smokeY_B follows the same rule as smokeY_A. The two layers move in step, and each
            // one's start position sets its offset from the other.
            smokeY_B = smokeY_B - 2;
            if (smokeY_B == -768)
            {
                smokeY_B = 768;
            }

            // The flame frame is drawn from 0–7 and the repair frame from 0–4 on each update. The
            // bounds 8 and 5 are excluded by Random.Next.
            flameFrame = (byte)diceRoll.Next(0, 8);
            repairFrame = (byte)diceRoll.Next(0, 5);
            #endregion

            #region Menu Transition
            if (incoming == true)
            {
                #region Move In
                // Each text offset moves toward 0 by 12 per update and stops once it is no longer
                // positive. From 1056, the value the exit branch leaves, it takes 88 steps to land
                // exactly on 0, because 1056 = 88 × 12.
                if (textX_A > 0)
                {
                    textX_A = textX_A - 12;
                }

                if (textX_B > 0)
                {
                    textX_B = textX_B - 12;
                }

                if (textY_A > 0)
                {
                    textY_A = textY_A - 12;
                }

                if (textY_B > 0)
                {
                    textY_B = textY_B - 12;
                }
                #endregion
                #region Transition
                // The entry fade raises flameAlpha by 5 per update. At exactly 255 it sets
                // flameToggle and solidToggle, and then it lowers the value by 5 back to 0. From 0
                // each half takes 51 updates, because 255 = 51 × 5, so the whole fade takes 102
                // updates before input is read.
                if (flameToggle == false)
                {
                    if (flameAlpha < 255)
                    {
                        flameAlpha = (byte)(flameAlpha + 5);
                        if (flameAlpha == 255)
                        {
                            flameToggle = true;
                            solidToggle = true;
                        }
                    }
                }
                else
                {
                    if (flameAlpha > 0)
                    {
                        flameAlpha = (byte)(flameAlpha - 5);
                    }

                    // Menu input is handled only once the flame has fully faded out. Presses made
                    // during the fade are ignored, not queued.
                    if (flameAlpha == 0)
                    {
                        #region Exit
                        // Up and down both do the same thing. They swap the cursor between entry 0
                        // and entry 2, and entry 1 does not react to vertical moves. The stick
                        // needs to be past 0.1 or the D-pad pressed, and nothing happens while a
                        // volume is being edited.
                        if ((GamePad.GetState(playerInput).ThumbSticks.Left.Y < -0.1f) ||
                            (GamePad.GetState(playerInput).DPad.Down == ButtonState.Pressed))
                        {
                            if (menuJump == 0)
                            {
                                if (optionsToggle == false)
                                {
                                    #region Anti-Jumper AND Limit Checker
                                    // A move is taken only while menuJump is zero, and each move
                                    // sets it to 15. While the direction is held, this blocks
                                    // further moves until menuJump is back at zero. In this
                                    // vertical branch, menuJump is set only when optionsToggle is
                                    // false.
                                    menuJump = 15;
                                    if (optionsSelect == 0)
                                    {
                                        sfxCursor.Play(sfxVolume, 0, 0);
                                        optionsSelect = 2;
                                    }
                                    else
                                    {
                                        if (optionsSelect == 2)
                                        {
                                            sfxCursor.Play(sfxVolume, 0, 0);
                                            optionsSelect = 0;
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        else
                        {
                            // Mirrors the down branch. The else means down wins when both
                            // directions register in one update, so at most one vertical move
                            // happens per update.
                            if (
                            (GamePad.GetState(playerInput).ThumbSticks.Left.Y > 0.1f) ||
                            (GamePad.GetState(playerInput).DPad.Up == ButtonState.Pressed))
                            {
                                if (menuJump == 0)
                                {
                                    if (optionsToggle == false)
                                    {
                                        #region Anti-Jumper AND Limit Checker
                                        menuJump = 15;
                                        if (optionsSelect == 0)
                                        {
                                            sfxCursor.Play(sfxVolume, 0, 0);
                                            optionsSelect = 2;
                                        }
                                        else
                                        {
                                            if (optionsSelect == 2)
                                            {
                                                sfxCursor.Play(sfxVolume, 0, 0);
                                                optionsSelect = 0;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }

                        #endregion
                        #region From Here
                        // Left has two jobs. When not editing, it swaps the cursor between entry 0
                        // and entry 1. When editing, it lowers the selected volume by one 0.2
                        // step. Unlike the vertical branch, menuJump is set before optionsToggle
                        // is checked, so the delay applies to volume steps as well.
                        if ((GamePad.GetState(playerInput).ThumbSticks.Left.X < -0.1f) ||
                        (GamePad.GetState(playerInput).DPad.Left == ButtonState.Pressed))
                        {
                            if (menuJump == 0)
                            {
                                #region Anti-Jumper AND Limit Checker
                                menuJump = 15;
                                if (optionsToggle == false)
                                {
                                    if (optionsSelect == 0)
                                    {
                                        sfxCursor.Play(sfxVolume, 0, 0);
                                        optionsSelect = 1;
                                    }
                                    else
                                    {
                                        if (optionsSelect == 1)
                                        {
                                            sfxCursor.Play(sfxVolume, 0, 0);
                                            optionsSelect = 0;
                                        }
                                    }
                                }
                                else
                                {
                                    // In edit mode, entry 1 changes music volume and any other
                                    // entry changes effects volume. Entry 2 reaches here because A
                                    // can only start editing on entries other than 0.
                                    if (optionsSelect == 1)
                                    {
                                        #region Music Volume
                                        // Music volume steps down the ladder 1 → 0.8 → 0.6 → 0.4 →
                                        // 0.2 → 0 using exact float comparisons. These comparisons
                                        // hold because the same float literals are the only values
                                        // assigned. Any nonzero value that is not on the ladder
                                        // drops straight to 0. At 0 the branch does nothing and
                                        // plays no sound.
                                        if (bgmVolume != 0)
                                        {
                                            // The cursor click plays before the change and at the
                                            // effects volume, since the music level does not
                                            // affect effects.
                                            sfxCursor.Play(sfxVolume, 0, 0);
                                            if (bgmVolume == 1f)
                                            {
                                                bgmVolume = 0.8f;
                                            }
                                            else
                                            {
                                                if (bgmVolume == 0.8f)
                                                {
                                                    bgmVolume = 0.6f;
                                                }
                                                else
                                                {
                                                    if (bgmVolume == 0.6f)
                                                    {
                                                        bgmVolume = 0.4f;
                                                    }
                                                    else
                                                    {
                                                        if (bgmVolume == 0.4f)
                                                        {
                                                            bgmVolume = 0.2f;
                                                        }
                                                        else
                                                        {
                                                            bgmVolume = 0;
                                                        }
                                                    }
                                                }
                                            }
                                            // Pushing the new level to MediaPlayer.Volume makes
                                            // the change audible at once. bgmVolume alone only
                                            // keeps the step for the next comparison.
                                            MediaPlayer.Volume = bgmVolume;
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        #region SFX Volume
                                        // Effects volume uses the same downward ladder. In this
                                        // branch the click plays after the change, so the player
                                        // hears the new level. A step down to 0 plays the click
                                        // silently.
                                        if (sfxVolume != 0)
                                        {
                                            if (sfxVolume == 1f)
                                            {
                                                sfxVolume = 0.8f;
                                            }
                                            else
                                            {
                                                if (sfxVolume == 0.8f)
                                                {
                                                    sfxVolume = 0.6f;
                                                }
                                                else
                                                {
                                                    if (sfxVolume == 0.6f)
                                                    {
                                                        sfxVolume = 0.4f;
                                                    }
                                                    else
                                                    {
                                                        if (sfxVolume == 0.4f)
                                                        {
                                                            sfxVolume = 0.2f;
                                                        }
                                                        else
                                                        {
                                                            sfxVolume = 0;
                                                        }
                                                    }
                                                }
                                            }
                                            sfxCursor.Play(sfxVolume, 0, 0);
                                        }
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // Right mirrors left. When not editing, it swaps entries 0 and 1. When
                            // editing, it raises the selected volume by one 0.2 step, and any
                            // value off the ladder other than 0 goes straight to 1.
                            if (
                            (GamePad.GetState(playerInput).ThumbSticks.Left.X > 0.1f) ||
                            (GamePad.GetState(playerInput).DPad.Right == ButtonState.Pressed))
                            {
                                if (menuJump == 0)
                                {
                                    #region Anti-Jumper AND Limit Checker
                                    menuJump = 15;
                                    if (optionsToggle == false)
                                    {
                                        if (optionsSelect == 0)
                                        {
                                            sfxCursor.Play(sfxVolume, 0, 0);
                                            optionsSelect = 1;
                                        }
                                        else
                                        {
                                            if (optionsSelect == 1)
                                            {
                                                sfxCursor.Play(sfxVolume, 0, 0);
                                                optionsSelect = 0;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (optionsSelect == 1)
                                        {
                                            #region Music Volume

                                            // Music volume steps up the ladder 0 → 0.2 → 0.4 → 0.6
                                            // → 0.8 → 1 and does nothing at 1. The click again
                                            // plays before the change, at the effects volume.
                                            if (bgmVolume != 1f)
                                            {
                                                sfxCursor.Play(sfxVolume, 0, 0);
                                                if (bgmVolume == 0)
                                                {
                                                    bgmVolume = 0.2f;
                                                }
                                                else
                                                {
                                                    if (bgmVolume == 0.2f)
                                                    {
                                                        bgmVolume = 0.4f;
                                                    }
                                                    else
                                                    {
                                                        if (bgmVolume == 0.4f)
                                                        {
                                                            bgmVolume = 0.6f;
                                                        }
                                                        else
                                                        {
                                                            if (bgmVolume == 0.6f)
                                                            {
                                                                bgmVolume = 0.8f;
                                                            }
                                                            else
                                                            {
                                                                bgmVolume = 1f;
                                                            }
                                                        }
                                                    }
                                                }
                                                MediaPlayer.Volume = bgmVolume;
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            #region SFX Volume
                                            // Effects volume steps up the same ladder, and the
                                            // click plays after the change so it sounds at the new
                                            // level. At 1 nothing happens.
                                            if (sfxVolume != 1f)
                                            {
                                                if (sfxVolume == 0)
                                                {
                                                    sfxVolume = 0.2f;
                                                }
                                                else
                                                {
                                                    if (sfxVolume == 0.2f)
                                                    {
                                                        sfxVolume = 0.4f;
                                                    }
                                                    else
                                                    {
                                                        if (sfxVolume == 0.4f)
                                                        {
                                                            sfxVolume = 0.6f;
                                                        }
                                                        else
                                                        {
                                                            if (sfxVolume == 0.6f)
                                                            {
                                                                sfxVolume = 0.8f;
                                                            }
                                                            else
                                                            {
                                                                sfxVolume = 1f;
                                                            }
                                                        }
                                                    }
                                                }
                                                sfxCursor.Play(sfxVolume, 0, 0);
                                            }
                                            #endregion
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        #endregion

                        #region Select
                        // A counts only when it is pressed now and released in playerPrevious, so
                        // a held button acts once. On entry 0 it switches the back buffer. On the
                        // other entries it starts editing that volume and plays no sound.
                        if ((GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed) &&
                            (playerPrevious.Buttons.A == ButtonState.Released))
                        {
                            if (optionsSelect == 0)
                            {
                                // aspectSelect 0 becomes 1 with a 1280×720 buffer, and 1 becomes 0
                                // with a 1024×768 buffer. The preferred sizes have no effect until
                                // ApplyChanges runs. cameraXY is set to half the width and height:
                                // 640,360 for the first and 512,384 for the second.
                                if (aspectSelect == 0)
                                {
                                    #region 16:9
                                    aspectSelect = 1;

                                    graphics.PreferredBackBufferHeight = 720;
                                    graphics.PreferredBackBufferWidth = 1280;
                                    graphics.ApplyChanges();

                                    cameraXY = new Vector2(640, 360);
                                    #endregion
                                }
                                else
                                {
                                    #region 4:3
                                    aspectSelect = 0;

                                    graphics.PreferredBackBufferHeight = 768;
                                    graphics.PreferredBackBufferWidth = 1024;
                                    graphics.ApplyChanges();

                                    cameraXY = new Vector2(512, 384);
                                    #endregion
                                }
                            }
                            else
                            {
                                if (optionsToggle == false)
                                {
                                    optionsToggle = true;
                                }
                            }
                        }
                        else
                        {
                            #region Back

                            // B is edge-triggered the same way as A and is checked only when A did
                            // not fire this update. When not editing, it starts leaving the
                            // screen: flameToggle is cleared so the exit fade rises again from the
                            // current alpha, and incoming switches to the exit branch. When
                            // editing, it only ends edit mode.
                            if ((GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed) &&
                                (playerPrevious.Buttons.B == ButtonState.Released))
                            {
                                sfxFlare.Play(sfxVolume, 1, 0);
                                if (optionsToggle == false)
                                {
                                    flameToggle = false;
                                    incoming = false;
                                }
                                else
                                {
                                    optionsToggle = false;
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                }
                #endregion
            }
            #endregion
            #region Exit
            else
            {
                #region Move Out

                // The text slides out by 12 per update until it reaches 1056. From 0 that takes 88
                // updates, the reverse of the slide in.
                if (textX_A < 1056)
                {
                    textX_A = textX_A + 12;
                }

                if (textX_B < 1056)
                {
                    textX_B = textX_B + 12;
                }

                if (textY_A < 1056)
                {
                    textY_A = textY_A + 12;
                }

                if (textY_B < 1056)
                {
                    textY_B = textY_B + 12;
                }
                #endregion

                #region Transition
                // The exit fade raises flameAlpha by 5 to 255, clears solidToggle at that peak and
                // then lowers it back. The entry fade set solidToggle at the same peak, so the
                // flag changes only while the flame is fully opaque.
                if (flameToggle == false)
                {
                    if (flameAlpha < 255)
                    {
                        flameAlpha = (byte)(flameAlpha + 5);
                        if (flameAlpha == 255)
                        {
                            flameToggle = true;
                            solidToggle = false;
                        }
                    }
                }
                else
                {
                    if (flameAlpha > 0)
                    {
                        flameAlpha = (byte)(flameAlpha - 5);

                        // The screen change happens only in the update where alpha first reaches 0
                        // on the way down. screenState becomes Title, and titlePhase is set to the
                        // string "Title" for the title screen's own phase checks.
                        if (flameAlpha == 0)
                        {
                            screenState = ScreenState.Title;
                            titlePhase = "Title";
                        }
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region Saving
        /// <summary>
        /// Runs once per update on the save screen. It advances the same background as the options
        /// screen, then steps storagePhase. Phase 0 finds a device, writes the save or handles a
        /// failure, and phase 1 waits for the device selector. Phase 2 fades in the saved notice
        /// until A is pressed, and phase 3 fades it out and moves to HighScores. While storagePhase
        /// is 1, none of the branches below match, so this method only animates until storagePhase
        /// changes.
        /// </summary>
        private void UpdateStorage_Saving()
        {
            #region Parity Check
            // Uses the same guard as the options screen. It also holds the save back while the
            // device selector from phase 1 is open, since the selector is Guide UI.
            if (Guide.IsVisible || !(IsActive))
                return;

            // With no gamer signed in on the controlling pad, the sign-in pane opens and this
            // frame ends. The storage work below only starts once someone is signed in.
            if (Gamer.SignedInGamers[playerInput] == null)
            {
                Guide.ShowSignIn(1, false);
                return;
            }
            #endregion

            #region Ruins
            // Uses the same background rerolls, door cycle, scroll and smoke as the options
            // screen. Both screens share these fields, so the background carries on without a
            // break between them.
            ruinsFrame_A = (byte)diceRoll.Next(0, 8);
            ruinsFrame_B = (byte)diceRoll.Next(0, 8);
            ruinsFrame_C = (byte)diceRoll.Next(0, 8);
            ruinsFrame_D = (byte)diceRoll.Next(0, 8);
            ruinsFrame_E = (byte)diceRoll.Next(0, 8);
            ruinsFrame_F = (byte)diceRoll.Next(0, 8);
            ruinsFrame_G = (byte)diceRoll.Next(0, 8);
            ruinsFrame_H = (byte)diceRoll.Next(0, 8);
            ruinsFrame_I = (byte)diceRoll.Next(0, 8);
            ruinsFrame_J = (byte)diceRoll.Next(0, 8);
            ruinsFrame_K = (byte)diceRoll.Next(0, 8);
            ruinsFrame_L = (byte)diceRoll.Next(0, 8);
            ruinsFrame_N = (byte)diceRoll.Next(0, 8);
            ruinsFrame_O = (byte)diceRoll.Next(0, 8);
            ruinsFrame_P = (byte)diceRoll.Next(0, 8);
            ruinsFrame_Q = (byte)diceRoll.Next(0, 8);
            ruinsFrame_R = (byte)diceRoll.Next(0, 8);
            ruinsFrame_S = (byte)diceRoll.Next(0, 8);
            ruinsFrame_T = (byte)diceRoll.Next(0, 8);
            ruinsFrame_U = (byte)diceRoll.Next(0, 8);
            ruinsFrame_V = (byte)diceRoll.Next(0, 8);
            ruinsFrame_W = (byte)diceRoll.Next(0, 8);
            ruinsFrame_X = (byte)diceRoll.Next(0, 8);
            ruinsFrame_Y = (byte)diceRoll.Next(0, 8);
            ruinsFrame_Z = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AA = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AB = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AC = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AD = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AE = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AF = (byte)diceRoll.Next(0, 8);
            ruinsFrame_AG = (byte)diceRoll.Next(0, 8);
            // The door frame M steps once every 11 updates through 0 → 1 → 2 → 1 → 0, with
            // ruinsToggle holding the direction, as on the options screen.
            if (ruinsTimer == 0)
            {
                #region Door
                if (ruinsFrame_M == 0)
                {
                    ruinsFrame_M = 1;
                    ruinsToggle = true;
                }
                else
                    if (ruinsFrame_M == 1)
                    {
                        if (ruinsToggle == false)
                        {
                            ruinsFrame_M = 0;
                        }
                        else
                        {
                            ruinsFrame_M = 2;
                        }
                    }
                    else
                    {
                        ruinsFrame_M = 1;
                        ruinsToggle = false;
                    }
                #endregion
                ruinsTimer = 10;
            }
            else
            {
                ruinsTimer--;
            }

            ruinsX++;
            if (ruinsX == 3840)
            {
                ruinsX = 0;
            }
            #endregion

            #region Special Effects
            smokeY_A = smokeY_A - 2;

            #region Lights
            // The light timer alternates a short on-wait of 1–15 with a longer off-wait of 1–60,
            // each counting down by one per update.
            if (lightTimer == 0)
            {
                if (lightToggle == false)
                {
                    lightTimer = (byte)diceRoll.Next(1, 16);
                    lightToggle = true;
                }
                else
                {
                    lightTimer = (byte)diceRoll.Next(1, 61);
                    lightToggle = false;
                }
            }
            else
            {
                lightTimer--;
            }
            #endregion

            if (smokeY_A == -768)
            {
                smokeY_A = 768;
            }

            smokeY_B = smokeY_B - 2;
            if (smokeY_B == -768)
            {
                smokeY_B = 768;
            }

            flameFrame = (byte)diceRoll.Next(0, 8);
            // messageFrame gets a new value in 0–7 on each update. The two text frames get values
            // in 1–8, but only while no exit transition is running, so they hold still once the
            // screen starts leaving.
            messageFrame = (byte)diceRoll.Next(0, 8);
            if (!transition)
            {
                textFrame_A = (byte)diceRoll.Next(1, 9);
                textFrame_B = (byte)diceRoll.Next(1, 9);
            }
            #endregion

            #region System Detection
            // Phase 0 handles both finding a device and saving. transition separates the normal
            // case from the exit that B starts on an error message.
            if (storagePhase == 0)
            {
                #region Actives
                if (!transition)
                {
                    // The error flags are checked in order: noDevice, then noSpace, then
                    // notConnected, and only the first one set is handled. For the one shown, A
                    // clears it so a later update tries the device again. B clears it, stores the
                    // message in previousMessage, plays the flare and starts the exit without
                    // saving.
                    if (noDevice)
                    {
                        if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                        {
                            noDevice = false;
                        }
                        else
                        {
                            #region Back
                            if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
                            {
                                noDevice = false;
                                previousMessage = "No Device";
                                sfxFlare.Play(sfxVolume, 1f, 0f);
                                transition = true;
                            }

                            #endregion
                        }
                    }
                    else
                    {
                        if (noSpace)
                        {
                            if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                            {
                                noSpace = false;
                            }
                            else
                            {
                                #region Back
                                if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
                                {
                                    noSpace = false;
                                    previousMessage = "No Space";
                                    sfxFlare.Play(sfxVolume, 1f, 0f);
                                    transition = true;
                                }

                                #endregion
                            }
                        }
                        else
                        {
                            if (notConnected)
                            {
                                if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                                {
                                    notConnected = false;
                                }
                                else
                                {
                                    #region Back
                                    if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
                                    {
                                        notConnected = false;
                                        previousMessage = "Not Connected";
                                        sfxFlare.Play(sfxVolume, 1f, 0f);
                                        transition = true;
                                    }

                                    #endregion
                                }
                            }
                            else
                            {
                                // With no device yet, storagePhase is set to 1 before the selector
                                // opens. This keeps later updates from opening it again. The
                                // selector runs asynchronously and reports to
                                // StorageDeviceSelection with no state object.
                                if (storageDevice == null)
                                {
                                    storagePhase = 1;
                                    StorageDevice.BeginShowSelector(StorageDeviceSelection, null);
                                }
                                else
                                {
                                    // A device that is still connected gets the save attempt in
                                    // this update. A device that has been disconnected is cleared
                                    // in the else branch, so the next update with no error flag
                                    // set opens the selector again.
                                    if (storageDevice != null && storageDevice.IsConnected)
                                    {
                                        #region Save
                                        try
                                        {
                                            // Opens the container named "Invasion One" and deletes
                                            // any existing IOSave.sav first, so CreateFile below
                                            // starts a new file instead of meeting an old one. The
                                            // delete happens before the free-space check.
                                            storageContainer = OpenContainer(storageDevice, "Invasion One");
                                            if (storageContainer.FileExists("IOSave.sav"))
                                            {
                                                storageContainer.DeleteFile("IOSave.sav");
                                            }

                                            // The write goes ahead only with more than 12800 bytes
                                            // free. If there is less, the noSpace path runs, and
                                            // pressing A on that message returns to the selector
                                            // because the device has been cleared.
                                            if (storageDevice.FreeSpace > 12800)
                                            {
                                                stream = storageContainer.CreateFile("IOSave.sav");
                                                // Data starts from its default value and receives
                                                // the nine name and score pairs. Each score is cast
                                                // to byte, so only 0–255 keeps its value. For
                                                // example, 300 would be stored as 44 in an unchecked
                                                // context.
                                                data = default(Data);
                                                data.name_1st = name_1st;
                                                data.score_1st = (byte)score_1st;
                                                data.name_2nd = name_2nd;
                                                data.score_2nd = (byte)score_2nd;
                                                data.name_3rd = name_3rd;
                                                data.score_3rd = (byte)score_3rd;
                                                data.name_4th = name_4th;
                                                data.score_4th = (byte)score_4th;
                                                data.name_5th = name_5th;
                                                data.score_5th = (byte)score_5th;
                                                data.name_6th = name_6th;
                                                data.score_6th = (byte)score_6th;
                                                data.name_7th = name_7th;
                                                data.score_7th = (byte)score_7th;
                                                data.name_8th = name_8th;
                                                data.score_8th = (byte)score_8th;
                                                data.name_9th = name_9th;
                                                data.score_9th = (byte)score_9th;
                                                // XmlSerializer writes the Data value as XML into
                                                // the stream. The stream is closed before the
                                                // container is disposed, because writes to a storage
                                                // container are committed when it is disposed.
                                                serializer = new XmlSerializer(typeof(Data));
                                                serializer.Serialize(stream, data);
                                                stream.Close();
                                                storageContainer.Dispose();
                                                // saved is set and messageAlpha starts at 0 so the
                                                // notice fades in from transparent. Phase 2 then
                                                // takes over on the next update.
                                                saved = true;
                                                messageAlpha = 0;
                                                storagePhase = 2;
                                            }
                                            else
                                            {
                                                // Dropping the device means that after A clears
                                                // noSpace, the selector opens again so another
                                                // device can be chosen. The container is still
                                                // disposed so it does not stay open.
                                                noSpace = true;
                                                storageDevice = null;
                                                storageContainer.Dispose();
                                            }
                                        }
                                        catch
                                        { 
                                            // A save that fails is closed and reported as Not
                                            // Connected, so A chooses a device again and B gives up.
                                            if (stream != null) stream.Close();
                                            if (storageContainer != null) storageContainer.Dispose();
                                            notConnected = true;
                                            storageDevice = null;
                                            return; 
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        // The device is kept but no longer connected. This is
                                        // reported as Not Connected, and the device is cleared so
                                        // A leads back to the selector.
                                        if (!storageDevice.IsConnected)
                                        {
                                            notConnected = true;
                                            storageDevice = null;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
                #region Exit
                else
                {
                    #region Move Out

                    // Runs the exit after B on an error message. Both text offsets slide out by 12
                    // per update, which takes 88 updates from 0 to reach 1056.
                    if (textX_A < 1056)
                    {
                        textX_A = textX_A + 12;
                    }

                    if (textX_B < 1056)
                    {
                        textX_B = textX_B + 12;
                    }
                    #endregion
                    #region Transition
                    // The fade starts only once both offsets sit exactly on 1056. messageAlpha
                    // then drops by 5 per update, which takes 51 updates from 255. At 0,
                    // previousMessage is reset to "None" and the screen moves to HighScores
                    // without a save.
                    if (textX_A == 1056 && textX_B == 1056)
                    {
                        if (messageAlpha > 0)
                        {
                            messageAlpha = (byte)(messageAlpha - 5);
                        }
                        else
                        {
                            previousMessage = "None";
                            screenState = ScreenState.HighScores;
                        }
                    }
                    #endregion
                }
                #endregion
            }
            else
            {
                if (storagePhase == 2)
                {
                    #region Overhead Notice

                    #region Move In

                    // The notice slides down by 12 per update until textY_A is no longer positive.
                    // This runs alongside the fade-in.
                    if (textY_A > 0)
                    {
                        textY_A = textY_A - 12;
                    }
                    #endregion

                    #region Transition
                    // messageAlpha rises by 5 per update from the 0 set after the save, and
                    // reaches exactly 255 after 51 updates. A is read only once the notice is
                    // fully shown, so an early press does nothing.
                    if (messageAlpha < 255)
                    {
                        messageAlpha = (byte)(messageAlpha + 5);
                    }
                    else
                    {
                        if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                        {
                            sfxFlare.Play(sfxVolume, 1f, 0f);
                            storagePhase = 3;
                        }
                    }

                    #endregion
                    #endregion
                }
                else
                {
                    if (storagePhase == 3)
                    {
                        #region Exit

                        // Phase 3 slides the notice back out and fades it by 5 per update. When
                        // alpha reaches 0, it resets previousMessage and saved, moves to
                        // HighScores and returns storagePhase to 0, so the next visit starts with
                        // detection. storageDevice is kept, so a later save to a device that is
                        // still connected skips the selector.
                        if (textY_A < 1056)
                        {
                            textY_A = textY_A + 12;
                        }

                        if (messageAlpha > 0)
                        {
                            messageAlpha = (byte)(messageAlpha - 5);
                        }
                        else
                        {
                            previousMessage = "None";
                            saved = false;
                            screenState = ScreenState.HighScores;
                            storagePhase = 0;
                        }
                        #endregion
                    }
                }
            }
            #endregion
        }
        #endregion
    }
}
