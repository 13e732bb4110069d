/*
 * Runs the title screen one update at a time as a state machine keyed by the string in titlePhase.
 * The phases go in this order: Start waits for a Start press on any pad, Display picks the
 * back-buffer size, and Logo slides and cross-fades the logos. Storage reads the save file, or
 * Loaded confirms it, then Title fades in the menu art and Menu hands control to another
 * ScreenState. Start, Display and Menu share one cycle: text frames count down, input is read
 * while textToggle_A is set, a timed transition counts frames back up, and an alpha fade-out
 * commits the change. The flags transition, textToggle_A and textToggle_B carry that cycle between
 * calls, and the ruins, smoke and light background animates only during Start and Display.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Invasion_One
{
    public partial class God : Microsoft.Xna.Framework.Game
    {
        #region Update
        /// <summary>
        /// Every counter here moves by a fixed step per call, so every duration in this method is a
        /// count of calls. Nothing else in the method tracks time.
        /// </summary>
        void UpdateTitle()
        {
            // The whole screen freezes while the system guide overlay is up or the game window is
            // inactive. That way no counter, fade or button read advances behind the overlay.
            if (Guide.IsVisible == false && IsActive == true)
            {
                // The signed-in check uses whatever playerInput holds when the call starts,
                // including the value it had before Start was pressed. If no profile is signed in
                // at that index, the else branch at the end opens a one-pane sign-in, and nothing
                // below runs that call.
                if (Gamer.SignedInGamers[playerInput] != null)
                {
                    // The background animation below runs in both early phases, so the ruins,
                    // smoke and light keep moving while the Start prompt and the screen-size
                    // choice are shown.
                    if (titlePhase == "Start" || titlePhase == "Display")
                    {
                        // TITLE ALPHA FADE IN //
                        if (titleAlpha < 255) { titleAlpha++; }
                        // RUINS FRAMES & TOGGLE //
                        ruinsFrame_A = (byte)diceRoll.Next(0, 8);
                        // Next(0, 8) returns 0 to 7, so each listed ruins frame is re-rolled every
                        // call. ruinsFrame_M is not in this list; it steps through its own timed
                        // cycle below.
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
                        // ruinsFrame_M ping-pongs 0, 1, 2, 1, 0. ruinsToggle records which way it
                        // is heading: 0 goes to 1 and sets the toggle; 1 with the toggle set goes
                        // to 2; 2 goes back to 1 and clears it; 1 with it clear returns to 0.
                        if (ruinsTimer == 0)
                        {
                            if (ruinsFrame_M == 0) { ruinsFrame_M = 1; ruinsToggle = true; }
                            else if (ruinsFrame_M == 1)
                            {
                                if (ruinsToggle == false) { ruinsFrame_M = 0; }
                                else { ruinsFrame_M = 2; }
                            }
                            else { ruinsFrame_M = 1; ruinsToggle = false; }
                            // After each step the timer restarts at 10 and counts down to 0 before
                            // the next step, so each ruinsFrame_M value lasts 11 calls.
                            ruinsTimer = 10;
                        }
                        else { ruinsTimer--; }
                        // ruinsX rises by exactly 1 each call, so the equality test is sure to hit
                        // 3840 and restart the scroll at 0.
                        ruinsX++;
                        if (ruinsX == 3840) { ruinsX = 0; }
                        // SMOKE SCROLL Y //
                        smokeY_A -= 2;
                        // The light timer alternates between two kinds of wait. While lightToggle
                        // is false it loads a short wait of 1 to 15 calls and sets the toggle.
                        // While it is true it loads a longer wait of 1 to 60 calls and clears it.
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
                        else { lightTimer--; }
                        // The smoke layers move up 2 per call and jump back to 768 only on an
                        // exact match with -768. This wrap works only while each value stays even;
                        // an odd start would step past -768 and never wrap.
                        if (smokeY_A == -768) { smokeY_A = 768; }
                        smokeY_B -= 2;
                        if (smokeY_B == -768) { smokeY_B = 768; }
                    }
                    // Start phase: text frames count down to reveal the prompt, then any pad's
                    // Start press begins a count-up that hides it, then textAlpha fades and the
                    // phase becomes Display.
                    if (titlePhase == "Start")
                    {
                        // TEXT FRAMES & TOGGLE //
                        if (textToggle_A == false && textToggle_B == false)
                        {
                            // textTimer reloads to 4 after each step, so a text frame changes once
                            // every 5 calls.
                            if (textTimer == 0)
                            {
                                textFrame_A--;
                                // textFrame_A is a byte, so decrementing past 0 wraps to 255. The
                                // wrap marks the end of the countdown and sets textToggle_A.
                                if (textFrame_A == 255) { textToggle_A = true; }
                                textTimer = 4;
                            }
                            else { textTimer--; }
                        }
                        // This test is a separate if, not an else. In the call where the countdown
                        // wraps, the input block below runs at once and replaces the 255 with a
                        // random frame.
                        if (textToggle_A == true && textToggle_B == false)
                        {
                            if (transition == false)
                            {
                                // While waiting for input, textFrame_A flickers between random
                                // frames 0 to 7.
                                textFrame_A = (byte)diceRoll.Next(0, 8);
                                // All four pads are polled with no break, so if several press
                                // Start in the same call, the highest index wins playerInput.
                                for (int padIndex = 0; padIndex < 4; padIndex++)
                                {
                                    if (GamePad.GetState((PlayerIndex)padIndex).Buttons.Start == ButtonState.Pressed)
                                    {
                                        // From here on, every later phase reads only this pad, and
                                        // the signed-in check at the top uses this index.
                                        playerInput = (PlayerIndex)padIndex;
                                        sfxFlare.Play(sfxVolume, 0, 0);
                                        textFrame_A = 0;
                                        transition = true;
                                    }
                                }
                            }
                            else
                            {
                                // Once Start is pressed, textFrame_A counts up from 0, one step
                                // every 5 calls.
                                if (textTimer == 0)
                                {
                                    textFrame_A++;
                                    // The Start prompt ends at frame 26, about 130 calls after the
                                    // press. The fade stage takes over from there.
                                    if (textFrame_A == 26)
                                    {
                                        // The fade is handed a full textAlpha of 255, and
                                        // transition is cleared so the next phase starts with
                                        // input enabled.
                                        textAlpha = 255;
                                        textFrame_A = (byte)diceRoll.Next(0, 8);
                                        textToggle_A = false;
                                        textToggle_B = true;
                                        transition = false;
                                    }
                                    textTimer = 4;
                                }
                                else { textTimer--; }
                            }
                        }
                        else if (textToggle_A == false && textToggle_B == true)
                        {
                            textFrame_A = (byte)diceRoll.Next(0, 8);
                            if (textAlpha > 0)
                            {
                                // textAlpha falls by 5 from 255, so it lands exactly on 0 after 51
                                // calls. The equality test depends on that exact landing.
                                textAlpha -= 5;
                                if (textAlpha == 0)
                                {
                                    // Display is primed with textFrame_A at 21 for its countdown.
                                    // All four text offsets are put at 1056, so they slide in by
                                    // 12 per call and reach 0 after 88 calls.
                                    textFrame_A = 21;
                                    textToggle_B = false;
                                    textX_A = 1056;
                                    textX_B = 1056;
                                    textY_A = 1056;
                                    textY_B = 1056;
                                    titlePhase = "Display";
                                }
                            }
                        }
                    }
                    else if (titlePhase == "Display")
                    {
                        // TEXT FRAMES & TOGGLE //
                        if (textToggle_A == false && textToggle_B == false)
                        {
                            // Display repeats the Start countdown, and also slides the four text
                            // offsets toward 0 while the frames count down.
                            if (textTimer == 0)
                            {
                                textFrame_A--;
                                if (textFrame_A == 255) { textToggle_A = true; }
                                textTimer = 4;
                            }
                            else { textTimer--; }
                            // TEXT LERP X & Y //
                            if (textX_A > 0) { textX_A -= 12; }
                            if (textX_B > 0) { textX_B -= 12; }
                            if (textY_A > 0) { textY_A -= 12; }
                            if (textY_B > 0) { textY_B -= 12; }
                        }
                        if (textToggle_A == true && textToggle_B == false)
                        {
                            if (transition == false)
                            {
                                // The three menu text frames flicker between random values 1 to 8
                                // while the choice is open.
                                textFrame_A = (byte)diceRoll.Next(1, 9);
                                textFrame_C = (byte)diceRoll.Next(1, 9);
                                textFrame_D = (byte)diceRoll.Next(1, 9);
                                // A stick push past 0.1 or a d-pad press registers only when
                                // menuJump is 0. Setting it to 15 here means nothing in this
                                // method accepts another move until menuJump is back at 0.
                                if ((GamePad.GetState(playerInput).ThumbSticks.Left.Y < -0.1 || GamePad.GetState(playerInput).DPad.Down == ButtonState.Pressed) && menuJump == 0)
                                {
                                    sfxCursor.Play(sfxVolume, 0, 0);
                                    menuJump = 15;
                                    // Each move swaps between two back-buffer sizes, 1024x768 and
                                    // 1280x720. ApplyChanges commits the size at once. cameraXY is
                                    // set to half the new width and height: 512,384 or 640,360.
                                    if (aspectSelect == 0)
                                    {
                                        aspectSelect = 1;
                                        graphics.PreferredBackBufferHeight = 720;
                                        graphics.PreferredBackBufferWidth = 1280;
                                        graphics.ApplyChanges();
                                        cameraXY = new Vector2(640, 360);
                                    }
                                    else
                                    {
                                        aspectSelect = 0;
                                        graphics.PreferredBackBufferHeight = 768;
                                        graphics.PreferredBackBufferWidth = 1024;
                                        graphics.ApplyChanges();
                                        cameraXY = new Vector2(512, 384);
                                    }
                                }
                                else if ((GamePad.GetState(playerInput).ThumbSticks.Left.Y > 0.1 || GamePad.GetState(playerInput).DPad.Up == ButtonState.Pressed) && menuJump == 0)
                                {
                                    // Up performs the same swap as Down, since with only two sizes
                                    // either direction reaches the other one.
                                    sfxCursor.Play(sfxVolume, 0, 0);
                                    menuJump = 15;
                                    if (aspectSelect == 0)
                                    {
                                        aspectSelect = 1;
                                        graphics.PreferredBackBufferHeight = 720;
                                        graphics.PreferredBackBufferWidth = 1280;
                                        graphics.ApplyChanges();
                                        cameraXY = new Vector2(640, 360);
                                    }
                                    else
                                    {
                                        aspectSelect = 0;
                                        graphics.PreferredBackBufferHeight = 768;
                                        graphics.PreferredBackBufferWidth = 1024;
                                        graphics.ApplyChanges();
                                        cameraXY = new Vector2(512, 384);
                                    }
                                }
                                else if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                                {
                                    // A counts only on the call where it goes from released in
                                    // playerPrevious to pressed now, so holding A fires once.
                                    sfxFlare.Play(sfxVolume, 0, 0);
                                    // Both frames restart at 0 so the outgoing text counts up from
                                    // a known start.
                                    textFrame_A = 0; textFrame_B = 0;
                                    transition = true;
                                }
                            }
                            else
                            {
                                if (textTimer == 0)
                                {
                                    // textFrame_A reaching 22 ends the transition after about 110
                                    // calls, and in the same call the text offsets slide back out.
                                    textFrame_A++;
                                    if (textFrame_A == 22)
                                    {
                                        textAlpha = 255;
                                        textFrame_A = (byte)diceRoll.Next(0, 8);
                                        textToggle_A = false;
                                        textToggle_B = true;
                                        transition = false;
                                    }
                                    // textFrame_B keeps advancing on the same beat even in the
                                    // call that ends the transition.
                                    textFrame_B++;
                                    textTimer = 4;
                                }
                                else { textTimer--; }
                                // TEXT LERP X & Y //
                                if (textX_A < 1056) { textX_A += 12; }
                                // The offsets move back out by 12 per call. From 0 they reach 1056
                                // exactly, after 88 calls.
                                if (textX_B < 1056) { textX_B += 12; }
                                if (textY_A < 1056) { textY_A += 12; }
                                if (textY_B < 1056) { textY_B += 12; }
                            }
                        }
                        else if (textToggle_A == false && textToggle_B == true)
                        {
                            textFrame_A = (byte)diceRoll.Next(0, 8);
                            if (textAlpha > 0)
                            {
                                // Same 51-call fade as Start. When it completes, it sets up the
                                // logo state and starts the title music.
                                textAlpha -= 5;
                                if (textAlpha == 0)
                                {
                                    // Logo A starts fully opaque and B invisible. Both logo
                                    // offsets start at 0, and logoTimer gives a 60-call pause
                                    // before anything moves.
                                    logoAlpha_A = 255;
                                    logoAlpha_B = 0;
                                    logoX_A = 0; logoX_B = 0;
                                    logoTimer = 60;
                                    logoToggle = false;
                                    // The title theme starts only when Display ends, and at
                                    // bgmVolume, so the fade at the end of Menu has a known level
                                    // to fall from.
                                    MediaPlayer.Play(bgmTitleTheme);
                                    MediaPlayer.Volume = bgmVolume;
                                    textToggle_B = false;
                                    titlePhase = "Logo";
                                }
                            }
                        }
                    }
                    else if (titlePhase == "Logo")
                    {
                        // LOGO TIMER & LERP X //
                        if (logoTimer == 0)
                        {
                            // After the 60-call pause, logoFrame flickers every call and the two
                            // logos slide toward their resting x values.
                            logoFrame = (byte)diceRoll.Next(0, 8);
                            // logoX_A moves 4 per call, and 534 is not a multiple of 4, so it
                            // would go from 532 to 536. The clamp pins it at 534, which keeps the
                            // equality test below reachable.
                            if (logoX_A < 534)
                            {
                                logoX_A += 4;
                                if (logoX_A > 534) { logoX_A = 534; }
                            }
                            // logoX_B moves 3 per call and reaches 399 exactly after 133 calls.
                            // The clamp still caps any start value that is not a multiple of 3.
                            if (logoX_B < 399)
                            {
                                logoX_B += 3;
                                if (logoX_B > 399) { logoX_B = 399; }
                            }
                            // LOGO ALPHA FADE IN & OUT //
                            if (logoX_A == 534 && logoX_B == 399)
                            {
                                // The fade runs only once both logos are in place. B fades in by 5
                                // to 255, then A fades out by 1 per call, taking 255 calls, then
                                // the toggle flips.
                                if (logoToggle == false)
                                {
                                    if (logoAlpha_B < 255) { logoAlpha_B += 5; }
                                    else
                                    {
                                        if (logoAlpha_A > 0) { logoAlpha_A--; }
                                        if (logoAlpha_A == 0) { logoToggle = true; }
                                    }
                                }
                                else
                                {
                                    // With the toggle set, B fades out by 1 per call. Once B
                                    // reaches 0, the Storage phase is set up.
                                    if (logoAlpha_B > 0) { logoAlpha_B--; }
                                    else
                                    {
                                        // Storage starts with the message fully opaque and no
                                        // previous message. Both text x offsets are parked at
                                        // 1056, ready for a prompt to reset them to 0.
                                        messageAlpha = 255;
                                        previousMessage = "None";
                                        textX_A = 1056; textX_B = 1056;
                                        titlePhase = "Storage";
                                    }
                                }
                            }
                        }
                        else { logoTimer--; }
                    }
                    else if (titlePhase == "Storage")
                    {
                        // messageFrame flickers every call in Storage. The two text frames flicker
                        // only while no transition is running.
                        messageFrame = (byte)diceRoll.Next(0, 8);
                        if (transition == false)
                        {
                            // TEXT FRAMES & TOGGLE //
                            textFrame_A = (byte)diceRoll.Next(1, 9);
                            textFrame_B = (byte)diceRoll.Next(1, 9);
                        }
                        // Only storagePhase 0 does anything here. Nothing in this method moves
                        // storagePhase off 1 once the selector opens, so Storage idles until it
                        // returns to 0.
                        if (storagePhase == 0)
                        {
                            if (transition == false)
                            {
                                // The three prompts are checked in order, and only one is handled
                                // per call. A clears the flag so the next call tries storage
                                // again, while B records which prompt was dismissed and starts the
                                // exit to Title without a save.
                                if (noDevice == true)
                                {
                                    // CONFIRM & CANCEL //
                                    if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                                    {
                                        // With noDevice cleared and storageDevice still null, the
                                        // next call opens the device selector again.
                                        noDevice = false;
                                    }
                                    else if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
                                    {
                                        noDevice = false;
                                        previousMessage = "No Device";
                                        // The third argument of Play is pan and the second is
                                        // pitch. The cancel and confirm sounds here use pitch 1,
                                        // where the earlier flare sounds used 0.
                                        sfxFlare.Play(sfxVolume, 1, 0);
                                        transition = true;
                                    }
                                }
                                else if (noSpace == true)
                                {
                                    // CONFIRM & CANCEL //
                                    if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                                    {
                                        noSpace = false;
                                    }
                                    else if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
                                    {
                                        noSpace = false;
                                        previousMessage = "No Space";
                                        sfxFlare.Play(sfxVolume, 1, 0);
                                        transition = true;
                                    }
                                }
                                else if (notConnected == true)
                                {
                                    // CONFIRM & CANCEL //
                                    if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                                    {
                                        notConnected = false;
                                    }
                                    else if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
                                    {
                                        notConnected = false;
                                        previousMessage = "Not Connected";
                                        sfxFlare.Play(sfxVolume, 1, 0);
                                        transition = true;
                                    }
                                }
                                else
                                {
                                    // With no device chosen, storagePhase becomes 1 before the
                                    // asynchronous selector opens, which stops the next call from
                                    // opening a second selector. StorageDeviceSelection is the
                                    // completion callback.
                                    if (storageDevice == null)
                                    {
                                        storagePhase = 1;
                                        StorageDevice.BeginShowSelector(StorageDeviceSelection, null);
                                    }
                                    else if (storageDevice != null && storageDevice.IsConnected == true)
                                    {
                                        // If anything in the open, read or deserialize fails, the
                                        // file and container are closed and the Not Connected
                                        // prompt is raised, so A retries and B goes on without it.
                                        try
                                        {
                                            // The container is opened under a fixed title, and the
                                            // save is looked up by a fixed file name. Both strings
                                            // have to match whatever writes the save.
                                            storageContainer = OpenContainer(storageDevice, "Invasion One");
                                            if (storageContainer.FileExists("IOSave.sav") == true)
                                            {
                                                stream = storageContainer.OpenFile("IOSave.sav", FileMode.Open);
                                                // The save is XML-deserialized into Data. The stream
                                                // is closed and the container disposed before the
                                                // fields are copied out.
                                                serializer = new System.Xml.Serialization.XmlSerializer(typeof(Data));
                                                data = (Data)serializer.Deserialize(stream);
                                                stream.Close();
                                                storageContainer.Dispose();
                                                // The nine high-score ranks are copied pair by pair,
                                                // name and score, replacing whatever table was held
                                                // before.
                                                name_1st = data.name_1st; score_1st = data.score_1st;
                                                name_2nd = data.name_2nd; score_2nd = data.score_2nd;
                                                name_3rd = data.name_3rd; score_3rd = data.score_3rd;
                                                name_4th = data.name_4th; score_4th = data.score_4th;
                                                name_5th = data.name_5th; score_5th = data.score_5th;
                                                name_6th = data.name_6th; score_6th = data.score_6th;
                                                name_7th = data.name_7th; score_7th = data.score_7th;
                                                name_8th = data.name_8th; score_8th = data.score_8th;
                                                name_9th = data.name_9th; score_9th = data.score_9th;
                                                // textY_A starts at its resting 0, so the loaded
                                                // message is in place at once. Within this method,
                                                // Storage reaches Loaded with messageAlpha still at
                                                // the 255 set when Logo ended.
                                                textY_A = 0;
                                                titlePhase = "Loaded";
                                            }
                                            else
                                            {
                                                // If no save exists and less than 12800 of free
                                                // space is reported, the No Space prompt is raised.
                                                // The device is dropped so an A press reopens the
                                                // selector, and the text offsets are put at 0. With
                                                // enough space, the phase goes straight to the exit
                                                // toward Title.
                                                if (storageDevice.FreeSpace < 12800) { noSpace = true; storageDevice = null; textX_A = 0; textX_B = 0; }
                                                else { transition = true; }
                                                // The container is disposed on the no-save path too,
                                                // so it is never left open between calls.
                                                storageContainer.Dispose();
                                            }       
                                        }
                                        catch
                                        {
                                            // Both the stream and the container are released only
                                            // if they were created, since the failure can come
                                            // before either one exists.
                                            if (stream != null) stream.Close();
                                            if (storageContainer != null) storageContainer.Dispose();
                                            notConnected = true; storageDevice = null; textX_A = 0; textX_B = 0;
                                            return;
                                        }
                                    }
                                    else { if (storageDevice.IsConnected == false) { notConnected = true; storageDevice = null; textX_A = 0; textX_B = 0; } }
                                }
                            }
                            else
                            {
                                // TEXT LERP X //
                                if (textX_A < 1056) { textX_A += 12; }
                                if (textX_B < 1056) { textX_B += 12; }
                                // Only when both texts have slid out to 1056 does messageAlpha
                                // fade by 5. From 255 that takes 51 calls, and then the menu art
                                // fade starts at 0 in Title.
                                if (textX_A == 1056 && textX_B == 1056)
                                {
                                    // MESSAGE ALPHA FADE OUT //
                                    if (messageAlpha > 0) { messageAlpha -= 5; }
                                    else
                                    {
                                        invasionOneAlpha = 0;
                                        previousMessage = "None";
                                        titlePhase = "Title";
                                        transition = false;
                                    }
                                }
                            }
                        }
                    }
                    else if (titlePhase == "Loaded")
                    {
                        // Loaded fades the message in if needed, then waits for an A press. After
                        // that it slides textY_A out by 12 per call and fades the message before
                        // going to Title.
                        messageFrame = (byte)diceRoll.Next(0, 8);
                        if (transition == false)
                        {
                            // TEXT FRAMES & TOGGLE //
                            textFrame_A = (byte)diceRoll.Next(1, 9);
                            // From 1056, textY_A reaches 0 after 88 calls. Here it already starts
                            // at 0, so this step does nothing on the Storage path.
                            if (textY_A > 0) { textY_A -= 12; }
                            if (messageAlpha < 255) { messageAlpha += 5; }
                            else
                            {
                                if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                                {
                                    sfxFlare.Play(sfxVolume, 1, 0);
                                    transition = true;
                                }
                            }
                        }
                        else
                        {
                            // TEXT LERP Y //
                            if (textY_A < 1056) { textY_A += 12; }
                            else
                            {
                                // MESSAGE ALPHA FADE OUT //
                                if (messageAlpha > 0) { messageAlpha -= 5; }
                                else
                                {
                                    // Both exits to Title reset the same state: invasionOneAlpha
                                    // at 0, no previous message, and transition cleared for Menu
                                    // input.
                                    invasionOneAlpha = 0;
                                    previousMessage = "None";
                                    titlePhase = "Title";
                                    transition = false;
                                }
                            }
                        }
                    }
                    else if (titlePhase == "Title")
                    {
                        // invasionOneAlpha climbs by 5 from 0 and reaches 255 exactly after 51
                        // calls. Any start that is not a multiple of 5 would skip the equality
                        // test.
                        if (invasionOneAlpha == 255)
                        {
                            // Entering Menu clears both popups and restarts the art animation.
                            // Frames A to E are primed at 21 for the countdown, and the text
                            // offsets are put at 1056 to slide in.
                            confirmation = false;
                            failedPurchase = false;
                            invasionOneFrame_X = 0; invasionOneFrame_Y = 0; invasionOneToggle = false;
                            textFrame_A = 21; textFrame_B = 21; textFrame_C = 21; textFrame_D = 21; textFrame_E = 21;
                            textX_A = 1056; textX_B = 1056; textY_A = 1056;
                            titlePhase = "Menu";
                        }
                        else { invasionOneAlpha += 5; }
                    }
                    else if (titlePhase == "Menu")
                    {
                        // FLAME FRAMES //
                        flameFrame = (byte)diceRoll.Next(0, 8);
                        // INVASION ONE FRAMES & TOGGLE //
                        if (invasionOneToggle == false)
                        {
                            // The art animation walks rows 0 to 28 of column 0, then column 1,
                            // then column 2 up to row 24. At that point it jumps to row 22 and
                            // reverses.
                            invasionOneFrame_Y++;
                            if (invasionOneFrame_X == 2 && invasionOneFrame_Y == 24) { invasionOneFrame_Y = 22; invasionOneToggle = true; }
                            else if (invasionOneFrame_Y == 29) { invasionOneFrame_Y = 0; invasionOneFrame_X++; }
                        }
                        else
                        {
                            // In reverse, the byte row wraps past 0 to 255, which drops back one
                            // column starting at row 27. When the column also wraps, the animation
                            // restarts forward at column 0, row 1.
                            invasionOneFrame_Y--;
                            if (invasionOneFrame_Y == 255)
                            {
                                invasionOneFrame_Y = 27;
                                invasionOneFrame_X--;
                                if (invasionOneFrame_X == 255)
                                {
                                    invasionOneFrame_Y = 1;
                                    invasionOneFrame_X = 0;
                                    invasionOneToggle = false;
                                }
                            }
                        }
                        // While the quit confirmation is open, only A and B are read, and the menu
                        // cursor is frozen.
                        if (confirmation == true)
                        {
                            // CONFIRM & CANCEL //
                            if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                            {
                                // A confirms and ends the game through Game.Exit.
                                this.Exit();
                            }
                            else if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
                            {
                                confirmation = false;
                            }
                        }
                        else if (failedPurchase == true)
                        {
                            // CONFIRM & CANCEL //
                            if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                            {
                                // The failed-purchase notice closes only on A, and plays the
                                // confirm sound.
                                failedPurchase = false;
                                sfxFlare.Play(sfxVolume, 1, 0);
                            }
                        }
                        else
                        {
                            // The same countdown as Display, now sliding three text offsets toward
                            // 0.
                            if (textToggle_A == false && textToggle_B == false)
                            {
                                if (textTimer == 0)
                                {
                                    textFrame_A--;
                                    if (textFrame_A == 255) { textToggle_A = true; }
                                    textTimer = 4;
                                }
                                else { textTimer--; }
                                // TEXT LERP X & Y //
                                if (textX_A > 0) { textX_A -= 12; }
                                if (textX_B > 0) { textX_B -= 12; }
                                if (textY_A > 0) { textY_A -= 12; }
                            }
                            if (textToggle_A == true && textToggle_B == false)
                            {
                                if (transition == false)
                                {
                                    // All eight menu text frames flicker. Frames F to H are only
                                    // randomized here and are not advanced by the transition
                                    // below.
                                    textFrame_A = (byte)diceRoll.Next(1, 9);
                                    textFrame_B = (byte)diceRoll.Next(1, 9);
                                    textFrame_C = (byte)diceRoll.Next(1, 9);
                                    textFrame_D = (byte)diceRoll.Next(1, 9);
                                    textFrame_E = (byte)diceRoll.Next(1, 9);
                                    textFrame_F = (byte)diceRoll.Next(1, 9);
                                    textFrame_G = (byte)diceRoll.Next(1, 9);
                                    textFrame_H = (byte)diceRoll.Next(1, 9);
                                    if ((GamePad.GetState(playerInput).ThumbSticks.Left.Y < -0.1 || GamePad.GetState(playerInput).DPad.Down == ButtonState.Pressed) && menuJump == 0)
                                    {
                                        sfxCursor.Play(sfxVolume, 0, 0);
                                        menuJump = 15;
                                        // titleSelect cycles through the five entries 0 to 4. Down
                                        // from 4 wraps to 0, and up from 0 wraps to 4.
                                        if (titleSelect < 4) { titleSelect++; }
                                        else { titleSelect = 0; }
                                    }
                                    else if ((GamePad.GetState(playerInput).ThumbSticks.Left.Y > 0.1 || GamePad.GetState(playerInput).DPad.Up == ButtonState.Pressed) && menuJump == 0)
                                    {
                                        sfxCursor.Play(sfxVolume, 0, 0);
                                        menuJump = 15;
                                        if (titleSelect > 0) { titleSelect--; }
                                        else { titleSelect = 4; }
                                    }
                                    else if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                                    {
                                        sfxFlare.Play(sfxVolume, 0, 0);
                                        // bgmFade restarts at 0 so the music fade for entry 0
                                        // starts from full bgmVolume. Frames A to E restart at 0
                                        // for the count-up.
                                        bgmFade = 0;
                                        textFrame_A = 0; textFrame_B = 0; textFrame_C = 0; textFrame_D = 0; textFrame_E = 0;
                                        transition = true;
                                    }
                                    else if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released && Guide.IsTrialMode == false)
                                    {
                                        // B opens the quit confirmation only outside trial mode.
                                        // In trial mode, B does nothing here.
                                        confirmation = true;
                                    }
                                    else if (GamePad.GetState(playerInput).Buttons.X == ButtonState.Pressed && playerPrevious.Buttons.X == ButtonState.Released && Guide.IsTrialMode == true)
                                    {
                                        // In trial mode, X tries to open the marketplace for this
                                        // pad's player. That happens only when a profile is signed
                                        // in and allowed to buy content. A signed-in player
                                        // without that privilege gets the failed-purchase notice.
                                        // With no profile, an online-only sign-in opens.
                                        if (Gamer.SignedInGamers[playerInput] != null && Gamer.SignedInGamers[playerInput].Privileges.AllowPurchaseContent == true)
                                        {
                                            Guide.ShowMarketplace(playerInput);
                                        }
                                        else
                                        {
                                            if (Gamer.SignedInGamers[playerInput] != null)
                                            {
                                                failedPurchase = true;
                                            }
                                            else
                                            {
                                                Guide.ShowSignIn(1, true);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (titleSelect == 0)
                                    {
                                        // Only the first entry fades the music. Volume drops by
                                        // 0.01 more each call, so the fall speeds up. It is
                                        // floored at 0 and the player is stopped once it hits 0.
                                        if (MediaPlayer.Volume > 0)
                                        {
                                            bgmFade += 0.01f;
                                            MediaPlayer.Volume = bgmVolume - bgmFade;
                                            if (MediaPlayer.Volume < 0) { MediaPlayer.Volume = 0; }
                                            if (MediaPlayer.Volume == 0) { MediaPlayer.Stop(); }
                                        }
                                    }
                                    if (textTimer == 0)
                                    {
                                        // The chosen entry's frame is the one that must reach 22
                                        // to end the transition. The other four frames advance on
                                        // the same beat.
                                        if (titleSelect == 0)
                                        {
                                            textFrame_A++;
                                            if (textFrame_A == 22)
                                            {
                                                textAlpha = 255;
                                                textFrame_A = (byte)diceRoll.Next(0, 8);
                                                textToggle_A = false;
                                                textToggle_B = true;
                                                transition = false;
                                            }
                                            // Frame E is not advanced when entry 0 is chosen. All
                                            // other non-chosen frames are advanced in each branch.
                                            textFrame_B++; textFrame_C++; textFrame_D++; textFrame_E++;
                                        }
                                        else if (titleSelect == 1)
                                        {
                                            textFrame_B++;
                                            if (textFrame_B == 22)
                                            {
                                                textAlpha = 255;
                                                textFrame_A = (byte)diceRoll.Next(0, 8);
                                                textToggle_A = false;
                                                textToggle_B = true;
                                                transition = false;
                                            }
                                            textFrame_A++; textFrame_C++; textFrame_D++; textFrame_E++;
                                        }
                                        else if (titleSelect == 2)
                                        {
                                            textFrame_C++;
                                            if (textFrame_C == 22)
                                            {
                                                textAlpha = 255;
                                                textFrame_A = (byte)diceRoll.Next(0, 8);
                                                textToggle_A = false;
                                                textToggle_B = true;
                                                transition = false;
                                            }
                                            textFrame_A++; textFrame_B++; textFrame_D++; textFrame_E++;
                                        }
                                        else if (titleSelect == 3)
                                        {
                                            textFrame_D++;
                                            if (textFrame_D == 22)
                                            {
                                                textAlpha = 255;
                                                textFrame_A = (byte)diceRoll.Next(0, 8);
                                                textToggle_A = false;
                                                textToggle_B = true;
                                                transition = false;
                                            }
                                            textFrame_A++; textFrame_B++; textFrame_C++; textFrame_E++;
                                        }
                                        else
                                        {
                                            textFrame_E++;
                                            if (textFrame_E == 22)
                                            {
                                                textAlpha = 255;
                                                textFrame_A = (byte)diceRoll.Next(0, 8);
                                                textToggle_A = false;
                                                textToggle_B = true;
                                                transition = false;
                                            }
                                            textFrame_A++; textFrame_B++; textFrame_C++; textFrame_D++;
                                        }
                                        // One shared reload keeps all five entry frames on the
                                        // same 5-call beat.
                                        textTimer = 4;
                                    }
                                    else { textTimer--; }
                                    // TEXT LERP X & Y //
                                    if (textX_A < 1056) { textX_A += 12; }
                                    if (textX_B < 1056) { textX_B += 12; }
                                    if (textY_A < 1056) { textY_A += 12; }
                                }
                            }
                            else if (textToggle_A == false && textToggle_B == true)
                            {
                                textFrame_A = (byte)diceRoll.Next(0, 8);
                                if (textAlpha > 0)
                                {
                                    // While textAlpha falls, the menu art fades by 5 too, except
                                    // for the first entry, where it stays visible into the intro.
                                    if (titleSelect != 0) { invasionOneAlpha -= 5; }
                                    textAlpha -= 5;
                                    if (textAlpha == 0)
                                    {
                                        // Every destination gets the flame, incoming and
                                        // previous-screen state reset first. That state is set in
                                        // the same call, before screenState changes.
                                        flameAlpha = 0; flameToggle = false;
                                        incoming = true;
                                        previousScreen = "Menu";
                                        solidToggle = false;
                                        textToggle_B = false;
                                        // The first entry starts the intro. It plays the intro
                                        // theme once at bgmVolume and resets the intro's phase,
                                        // planet position, skip frame and starfield before the
                                        // screen switches.
                                        if (titleSelect == 0)
                                        {
                                            MediaPlayer.IsRepeating = false;
                                            MediaPlayer.Play(bgmIntroTheme);
                                            MediaPlayer.Volume = bgmVolume;
                                            introAlpha_B = 255;
                                            introPhase = 0;
                                            planetY = 320;
                                            screenState = ScreenState.Intro;
                                            skipFrame = (byte)diceRoll.Next(0, 8);
                                            skipped = false;
                                            starfieldAlpha = 0;
                                        }
                                        else if (titleSelect == 1)
                                        {
                                            screenState = ScreenState.HighScores;
                                        }
                                        else if (titleSelect == 2)
                                        {
                                            screenState = ScreenState.Options;
                                        }
                                        else if (titleSelect == 3)
                                        {
                                            // Credits restart at phase 0 with a 120-call timer.
                                            // The last entry resets extras to page 0 with the
                                            // "Open" page state before switching.
                                            creditPhase = 0; creditTimer = 120; creditToggle = false;
                                            screenState = ScreenState.Credits;
                                        }
                                        else
                                        {
                                            extras_Page = 0;
                                            flameAlpha = 0; flameToggle = false;
                                            page = "Open";
                                            screenState = ScreenState.Extras;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else { Guide.ShowSignIn(1, false); }
            }
        }
        #endregion
    }
}
