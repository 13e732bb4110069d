/*
 * Per-frame update logic for two screens: the closing sequence before the credits, and the extras
 * gallery. Both methods act only while the Guide overlay is hidden and the game window is active,
 * and ask for sign-in when no gamer is signed in on the playerInput controller. UpdateEnding
 * chains countdowns and fades: bufferAlpha, endingTimer, planetAlpha, finalTimer, then finalAlpha.
 * It then switches screenState to Credits, while falling saucers and random explosions animate
 * alongside. UpdateExtras animates the ruins, smoke, lights and flames every update. It also
 * drives a string state machine in page ("None", "Left", "Right", "Open", "Return") that fades
 * flameAlpha to turn extras_Page or to go back to the Title screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;

namespace Invasion_One
{
    public partial class God : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Steps the ending one frame, using only fields of the partial God class, so each stage
        /// resumes wherever the previous frame left it.
        /// </summary>
        void UpdateEnding()
        {
            #region If game has focus...

            if (!Guide.IsVisible && IsActive)
            {
                #region If player is signed in...

                if (Gamer.SignedInGamers[playerInput] != null)
                {
                    // bufferAlpha must count down to zero first; until then nothing below runs,
                    // including the saucers and explosion animation.
                    if (bufferAlpha > 0) { bufferAlpha--; }
                    else
                    {
                        #region Credits

                        // Stages run strictly in order: endingTimer counts down, then planetAlpha
                        // rises by one per frame to 255, then finalTimer counts down, then
                        // finalAlpha rises to 255. Explosion spawning starts only once endingTimer
                        // is zero and keeps running through every later stage.
                        if (endingTimer > 0) { endingTimer--; }
                        else
                        {
                            if (planetAlpha < 255) { planetAlpha++; }
                            else
                            {
                                if (finalTimer == 0)
                                {
                                    #region Final

                                    // The 255 check comes before the increment, so the switch to
                                    // Credits happens on the frame after finalAlpha reaches 255.
                                    if (finalAlpha == 255)
                                    {
                                        #region Credit Setup

                                        // Resets the credits state so they start from phase 0,
                                        // with a 120 count on creditTimer. previousScreen records
                                        // that credits were reached from the ending.
                                        creditPhase = 0;
                                        creditTimer = 120;
                                        creditToggle = false;
                                        previousScreen = "Ending";
                                        screenState = ScreenState.Credits;

                                        #endregion
                                    }
                                    else { finalAlpha++; }

                                    #endregion
                                }
                                else { finalTimer--; }
                            }

                            #region Explosion Calculations

                            // At most one explosion is spawned per frame. The loop looks only at
                            // the first slot that is not alive and breaks whether or not the roll
                            // succeeds, so later dead slots are never tried in the same frame.
                            foreach (Explosion explosion in explosions)
                            {
                                if (!explosion.alive)
                                {
                                    // Spawn odds climb as the planet fades in: 1 in 16 below 64, 1
                                    // in 12 below 128, 1 in 8 below 192, otherwise 1 in 4. For
                                    // example, planetAlpha 150 rolls Next(0, 8), so a spawn
                                    // happens on one frame in eight on average.
                                    if (planetAlpha < 64) { chance = diceRoll.Next(0, 16); }
                                    else if (planetAlpha < 128) { chance = diceRoll.Next(0, 12); }
                                    else if (planetAlpha < 192) { chance = diceRoll.Next(0, 8); }
                                    else { chance = diceRoll.Next(0, 4); }

                                    if (chance == 0)
                                    {
                                        explosion.alive = true;
                                        explosion.frame = 0;
                                        // Next(0, 627) yields 0..626, so rotation is 0 to 6.26
                                        // radians, just under a full turn.
                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;
                                        // Both coordinates fall within 240 pixels of the bottom
                                        // centre of the back buffer. With a 1280x720 buffer, X is
                                        // 400..879 and Y is 480..719, since Next excludes its
                                        // upper bound.
                                        explosion.position.X = diceRoll.Next(graphics.PreferredBackBufferWidth / 2 - (150 + 90), graphics.PreferredBackBufferWidth / 2 + (150 + 90));
                                        explosion.position.Y = diceRoll.Next(graphics.PreferredBackBufferHeight - (150 + 90), graphics.PreferredBackBufferHeight);
                                        // chance is reused to pick the sound. The arguments are
                                        // volume, pitch and pan, so one roll in three plays the
                                        // sound an octave higher and the other two play it at
                                        // normal pitch, all centred.
                                        chance = diceRoll.Next(0, 3);
                                        if (chance == 0) { sfxExplosion_64.Play(sfxVolume, 1f, 0f); }
                                        else if (chance == 1) { sfxExplosion_64.Play(sfxVolume, 0f, 0f); }
                                        else { sfxExplosion_64.Play(sfxVolume, 0f, 0f); }
                                        // timer_B holds the reload value for timer_A. Both are
                                        // zero here, so the animation below advances one frame on
                                        // every update.
                                        explosion.graphic = gfxExplosion_16;
                                        explosion.timer_A = 0;
                                        explosion.timer_B = explosion.timer_A;
                                    }

                                    break;
                                }
                            }

                            #endregion
                        }

                        #endregion

                        #region Saucer 0 Updates

                        // The frame advances on every second update, because the timer reloads to
                        // 1 and counts down once. Frames cycle 1..30, and 0 is skipped after
                        // wrapping.
                        if (saucer0Timer == 0)
                        {
                            saucer0Frame++;
                            if (saucer0Frame == 31) { saucer0Frame = 1; }
                            saucer0Timer = 1;
                        }
                        else { saucer0Timer--; }
                        // Falls 4 pixels per update. Past Y 768 it respawns with a random frame
                        // 1..30, scale 25..100 and X 0..1151. It is placed 32..767 pixels above
                        // the top, so saucers re-enter at staggered times.
                        saucer0XY.Y += 4;
                        if (saucer0XY.Y > 768)
                        {
                            saucer0Frame = diceRoll.Next(1, 31);
                            saucer0Scale = diceRoll.Next(25, 101);
                            saucer0XY.X = diceRoll.Next(0, 1152);
                            saucer0XY.Y = -diceRoll.Next(32, 768);
                        }

                        #endregion

                        #region Saucer 1 Updates

                        // Same cycle as saucer 0. Each of the eight saucers has its own timer,
                        // frame, scale and position fields, so a change to the motion must be made
                        // in all eight blocks alike.
                        if (saucer1Timer == 0)
                        {
                            saucer1Frame++;
                            if (saucer1Frame == 31) { saucer1Frame = 1; }
                            saucer1Timer = 1;
                        }
                        else { saucer1Timer--; }
                        saucer1XY.Y += 4;
                        if (saucer1XY.Y > 768)
                        {
                            saucer1Frame = diceRoll.Next(1, 31);
                            saucer1Scale = diceRoll.Next(25, 101);
                            saucer1XY.X = diceRoll.Next(0, 1152);
                            saucer1XY.Y = -diceRoll.Next(32, 768);
                        }

                        #endregion

                        #region Saucer 2 Updates

                        // Saucer 2, identical rules to saucer 0.
                        if (saucer2Timer == 0)
                        {
                            saucer2Frame++;
                            if (saucer2Frame == 31) { saucer2Frame = 1; }
                            saucer2Timer = 1;
                        }
                        else { saucer2Timer--; }
                        saucer2XY.Y += 4;
                        if (saucer2XY.Y > 768)
                        {
                            saucer2Frame = diceRoll.Next(1, 31);
                            saucer2Scale = diceRoll.Next(25, 101);
                            saucer2XY.X = diceRoll.Next(0, 1152);
                            saucer2XY.Y = -diceRoll.Next(32, 768);
                        }

                        #endregion

                        #region Saucer 3 Updates

                        // Saucer 3, identical rules to saucer 0.
                        if (saucer3Timer == 0)
                        {
                            saucer3Frame++;
                            if (saucer3Frame == 31) { saucer3Frame = 1; }
                            saucer3Timer = 1;
                        }
                        else { saucer3Timer--; }
                        saucer3XY.Y += 4;
                        if (saucer3XY.Y > 768)
                        {
                            saucer3Frame = diceRoll.Next(1, 31);
                            saucer3Scale = diceRoll.Next(25, 101);
                            saucer3XY.X = diceRoll.Next(0, 1152);
                            saucer3XY.Y = -diceRoll.Next(32, 768);
                        }

                        #endregion

                        #region Saucer 4 Updates

                        // Saucer 4, identical rules to saucer 0.
                        if (saucer4Timer == 0)
                        {
                            saucer4Frame++;
                            if (saucer4Frame == 31) { saucer4Frame = 1; }
                            saucer4Timer = 1;
                        }
                        else { saucer4Timer--; }
                        saucer4XY.Y += 4;
                        if (saucer4XY.Y > 768)
                        {
                            saucer4Frame = diceRoll.Next(1, 31);
                            saucer4Scale = diceRoll.Next(25, 101);
                            saucer4XY.X = diceRoll.Next(0, 1152);
                            saucer4XY.Y = -diceRoll.Next(32, 768);
                        }

                        #endregion

                        #region Saucer 5 Updates

                        // Saucer 5, identical rules to saucer 0.
                        if (saucer5Timer == 0)
                        {
                            saucer5Frame++;
                            if (saucer5Frame == 31) { saucer5Frame = 1; }
                            saucer5Timer = 1;
                        }
                        else { saucer5Timer--; }
                        saucer5XY.Y += 4;
                        if (saucer5XY.Y > 768)
                        {
                            saucer5Frame = diceRoll.Next(1, 31);
                            saucer5Scale = diceRoll.Next(25, 101);
                            saucer5XY.X = diceRoll.Next(0, 1152);
                            saucer5XY.Y = -diceRoll.Next(32, 768);
                        }

                        #endregion

                        #region Saucer 6 Updates

                        // Saucer 6, identical rules to saucer 0.
                        if (saucer6Timer == 0)
                        {
                            saucer6Frame++;
                            if (saucer6Frame == 31) { saucer6Frame = 1; }
                            saucer6Timer = 1;
                        }
                        else { saucer6Timer--; }
                        saucer6XY.Y += 4;
                        if (saucer6XY.Y > 768)
                        {
                            saucer6Frame = diceRoll.Next(1, 31);
                            saucer6Scale = diceRoll.Next(25, 101);
                            saucer6XY.X = diceRoll.Next(0, 1152);
                            saucer6XY.Y = -diceRoll.Next(32, 768);
                        }

                        #endregion

                        #region Saucer 7 Updates

                        // Saucer 7, the last of the eight, identical rules to saucer 0.
                        if (saucer7Timer == 0)
                        {
                            saucer7Frame++;
                            if (saucer7Frame == 31) { saucer7Frame = 1; }
                            saucer7Timer = 1;
                        }
                        else { saucer7Timer--; }
                        saucer7XY.Y += 4;
                        if (saucer7XY.Y > 768)
                        {
                            saucer7Frame = diceRoll.Next(1, 31);
                            saucer7Scale = diceRoll.Next(25, 101);
                            saucer7XY.X = diceRoll.Next(0, 1152);
                            saucer7XY.Y = -diceRoll.Next(32, 768);
                        }

                        #endregion

                        #region Explosion Update

                        // Runs after spawning within the same update, so a new explosion is
                        // already at frame 1 when this update ends. With timer_B at 0 it advances
                        // one frame per update and is marked dead when frame reaches 16.
                        foreach (Explosion explosion in explosions)
                        {
                            if (explosion.alive)
                            {
                                if (explosion.timer_A == 0)
                                {
                                    explosion.frame++;
                                    if (explosion.frame == 16) { explosion.alive = false; }
                                    explosion.timer_A = explosion.timer_B;
                                }
                                else { explosion.timer_A--; }
                            }
                        }

                        #endregion
                    }
                }

                #endregion

                #region Otherwise, if player is not signed in...

                else { Guide.ShowSignIn(1, false); }

                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Steps the extras screen one frame: background animation runs every update, then the page
        /// state machine handles input and fades.
        /// </summary>
        void UpdateExtras()
        {
            #region If game has focus...

            if (!Guide.IsVisible && IsActive)
            {
                #region If player is signed in...

                if (Gamer.SignedInGamers[playerInput] != null)
                {
                    #region Calculations

                    #region Ruins Calculations

                    // Each ruins frame is re-rolled 0..7 on every update for an independent
                    // flicker. ruinsFrame_M is not in this list; it follows the ping-pong below
                    // instead.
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
                    // ruinsFrame_M ping-pongs 0, 1, 2, 1, 0, and ruinsToggle records the direction
                    // while at 1. The timer reloads to 10 and counts down, so the frame changes
                    // every 11th update.
                    if (ruinsTimer == 0)
                    {
                        if (ruinsFrame_M == 0)
                        {
                            ruinsFrame_M = 1;
                            ruinsToggle = true;
                        }
                        else if (ruinsFrame_M == 1)
                        {
                            if (!ruinsToggle) { ruinsFrame_M = 0; }
                            else { ruinsFrame_M = 2; }
                        }
                        else
                        {
                            ruinsFrame_M = 1;
                            ruinsToggle = false;
                        }
                        ruinsTimer = 10;
                    }
                    else { ruinsTimer--; }
                    // The scroll wraps at 3840. The equality test relies on ruinsX only ever
                    // moving by 1.
                    ruinsX++;
                    if (ruinsX == 3456 + 384) { ruinsX = 0; }
                    // Smoke rises 2 pixels per update and wraps from -768 to 768. The wrap tests
                    // sit after the light block and use equality, so each smoke value must stay
                    // even for the wrap to trigger.
                    smokeY_A -= 2;
                    // Light timing alternates between a short random span of 1..15 updates and a
                    // long one of 1..60, with lightToggle tracking which span comes next.
                    if (lightTimer == 0)
                    {
                        if (!lightToggle)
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
                    if (smokeY_A == -(576 + 192)) { smokeY_A = 576 + 192; }
                    smokeY_B -= 2;
                    if (smokeY_B == -(576 + 192)) { smokeY_B = 576 + 192; }

                    #endregion

                    // The flame frame is re-rolled 0..7 each update.
                    flameFrame = (byte)diceRoll.Next(0, 8);

                    #region Page Updates

                    // Text slides left 12 pixels per update until it reaches 0 or less, on every
                    // page except Return. For example, a start of 1056 lands exactly on 0 after 88
                    // updates.
                    if (page != "Return")
                    {
                        #region Text Updates

                        if (textX_A > 0) { textX_A -= 12; }
                        if (textX_B > 0) { textX_B -= 12; }

                        #endregion
                    }
                    // Input is read only while no transition is running.
                    if (page == "None")
                    {
                        #region Input Updates

                        // B needs a fresh press: pressed now and released in playerPrevious. It
                        // starts the return transition and plays the flare an octave up.
                        if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
                        {
                            page = "Return";
                            sfxFlare.Play(sfxVolume, 1f, 0f);
                        }
                        else
                        {
                            // A turn needs menuJump at zero, and this method sets it to 15 without
                            // counting it down. Left is tested first, so holding both directions
                            // turns left.
                            if ((GamePad.GetState(playerInput).ThumbSticks.Left.X < -0.1f || GamePad.GetState(playerInput).DPad.Left == ButtonState.Pressed) && (menuJump == 0))
                            {
                                menuJump = 15;
                                page = "Left";
                            }
                            else if ((GamePad.GetState(playerInput).ThumbSticks.Left.X > 0.1f || GamePad.GetState(playerInput).DPad.Right == ButtonState.Pressed) && (menuJump == 0))
                            {
                                menuJump = 15;
                                page = "Right";
                            }
                        }

                        #endregion
                    }
                    else if (page == "Left" || page == "Right")
                    {
                        #region Flame Updates

                        // A page turn fades flameAlpha down by 5 to 0, changes extras_Page, then
                        // fades back up to 255 and returns to "None". Each fade takes 51 steps
                        // from 255, and the equality tests need flameAlpha to stay a multiple of
                        // 5.
                        if (!flameToggle)
                        {
                            if (flameAlpha > 0)
                            {
                                flameAlpha -= 5;
                                if (flameAlpha == 0)
                                {
                                    if (page == "Left")
                                    {
                                        // Decrementing from 0 wraps to 255, which is mapped to 6,
                                        // so pages cycle through 0..6 in both directions.
                                        extras_Page--;
                                        if (extras_Page == 255) { extras_Page = 6; }
                                    }
                                    else
                                    {
                                        extras_Page++;
                                        if (extras_Page == 7) { extras_Page = 0; }
                                    }
                                    flameToggle = true;
                                }
                            }
                        }
                        else
                        {
                            if (flameAlpha < 255)
                            {
                                flameAlpha += 5;
                                if (flameAlpha == 255)
                                {
                                    flameToggle = false;
                                    page = "None";
                                }
                            }
                        }

                        #endregion
                    }
                    else if (page == "Open")
                    {
                        #region Flame Updates

                        // Opening only fades the flames in, then accepts input once flameAlpha
                        // hits 255.
                        if (flameAlpha < 255)
                        {
                            flameAlpha += 5;
                            if (flameAlpha == 255) { page = "None"; }
                        }

                        #endregion
                    }
                    else if (page == "Return")
                    {
                        #region Flame Updates

                        // Return slides both texts right until they reach 1056 or more. Once
                        // flameAlpha reaches 0, it leaves for the Title screen with titlePhase set
                        // to "Title", whether or not the text has finished sliding.
                        if (textX_A < 1056) { textX_A += 12; }
                        if (textX_B < 1056) { textX_B += 12; }
                        if (flameAlpha > 0)
                        {
                            flameAlpha -= 5;
                            if (flameAlpha == 0)
                            {
                                screenState = ScreenState.Title;
                                titlePhase = "Title";
                            }
                        }

                        #endregion
                    }

                    #endregion

                    #endregion
                }

                #endregion

                #region Otherwise, if player is not signed in...

                else { Guide.ShowSignIn(1, false); }

                #endregion
            }

            #endregion
        }
    }
}
