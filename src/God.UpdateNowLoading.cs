/*
 * Runs the loading screen one step per update call, loading the game's content in eleven batches
 * while animating a text frame through three stages. textToggle_A and textToggle_B hold the stage.
 * With both off, textFrame_A counts down until it wraps past zero. With only A on, one batch loads
 * per call and textFrame_A then counts up to 25. With only B on, textAlpha fades to zero, after
 * which the title screen's fields are reset and screenState becomes Title. textTimer paces all
 * three stages, loadingPhase selects the batch, and any exception ends the game.
 */
#region Using Statements
using System;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace Invasion_One
{
    public partial class God : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Each call does at most one piece of work: one animation step, one content batch or one
        /// fade step. The loading is therefore spread over many updates instead of one long call,
        /// and all progress is kept in fields between calls.
        /// </summary>
        private void UpdateNowLoading()
        {
            try
            {
                // Nothing advances while the Guide overlay is open or the game window is inactive.
                // The animation, the loading and the fade all pause and resume at the same step,
                // because every counter lives in fields.
                if (!Guide.IsVisible && IsActive)
                {
                    // First stage, both toggles off. It runs before the loading check below, so on
                    // the call where it turns textToggle_A on, the loading branch also runs in
                    // that same call and loads phase 0 at once.
                    if (!textToggle_A && !textToggle_B)
                    {
                        // textTimer goes 4, 3, 2, 1, 0, and the frame changes only on the 0 call
                        // before the timer is reset to 4, so textFrame_A moves one step every five
                        // calls.
                        if (textTimer == 0)
                        {
                            // The values assigned to textFrame_A are cast to byte and the check
                            // below compares against 255, so decrementing from 0 wraps to 255. For
                            // example, starting at 3 the frame goes 2, 1, 0, 255 over four steps.
                            textFrame_A--;

                            // The wrap to 255 is the only way out of this stage. Whatever frame
                            // value the stage began with sets how long the countdown lasts.
                            if (textFrame_A == 255)
                            {
                                textToggle_A = true;
                            }

                            // Restarting the timer at 4 here, and not at 5, gives a cycle of five
                            // calls counting the one that acts.
                            textTimer = 4;
                        }
                        else
                        {
                            textTimer--;
                        }
                    }

                    // Loading stage. loadingPhase values 0 through 10 each load one batch and move
                    // the phase up by one, so loading takes eleven calls. Once the phase reaches
                    // 11, the final else branch counts the text frame up instead.
                    if (textToggle_A && !textToggle_B)
                    {
                        if (loadingPhase < 11)
                        {
                            // While batches remain, the frame is set to a random 0 to 7 on every
                            // call, since the upper bound of Next is exclusive. The frame changes
                            // each call during loading instead of every fifth.
                            textFrame_A = (byte)diceRoll.Next(0, 8);
                        }

                        // Each phase stores its content in fields that other screens read. If any
                        // load in a batch throws, loadingPhase is never moved forward, and the
                        // catch at the bottom exits the game.
                        if (loadingPhase == 0)
                        {
                            // Batches mix textures from the Title, Game and Intro folders with
                            // sounds. Every path is relative to the content manager's root, and
                            // the doubled backslashes are C# escapes for single backslashes.
                            gfx9th = Content.Load<Texture2D>("GFX\\Title\\High Scores\\9th");
                            gfxBreakText = Content.Load<Texture2D>("GFX\\Game\\Break Text");
                            gfxCredits_A = Content.Load<Texture2D>("GFX\\Title\\Credits_A");
                            gfxExplosion_32 = Content.Load<Texture2D>("GFX\\Game\\Explosion_32");
                            gfxExtras_2 = Content.Load<Texture2D>("GFX\\Title\\Extras\\Extras_2");
                            gfxIntroText_C = Content.Load<Texture2D>("GFX\\Intro\\Intro Text_C");
                            gfxMessage_HL = Content.Load<Texture2D>("GFX\\Title\\Message_HL");
                            gfxRuins_Coward = Content.Load<Texture2D>("GFX\\Title\\Ruins_Coward");
                            gfxPelriMex = Content.Load<Texture2D>("GFX\\Title\\Credits\\Creator Name");
                            gfxSaucer_Shield = Content.Load<Texture2D>("GFX\\Game\\Saucer_Shield");
                            gfxSlider_B = Content.Load<Texture2D>("GFX\\Title\\Options\\Slider_B");
                            gfxSoldier_Rocket = Content.Load<Texture2D>("GFX\\Game\\Soldier_Rocket");
                            gfxStartText_A = Content.Load<Texture2D>("GFX\\Title\\Start Text_A");

                            sfxBolt_Explosion = Content.Load<SoundEffect>("SFX\\Game\\Bolt_Explosion");
                            sfxTractor = Content.Load<SoundEffect>("SFX\\Game\\Tractor");
                            // Looping sounds get their own SoundEffectInstance, set to loop
                            // straight after creation, before anything can play it. XNA rejects
                            // changing IsLooped once an instance has been played.
                            sfiTractor = sfxTractor.CreateInstance();
                            sfiTractor.IsLooped = true;

                            // The phase is moved forward only after every load above has returned.
                            // The next call then always starts from the first asset of the
                            // following batch.
                            loadingPhase = 1;
                        }
                        else if (loadingPhase == 1)
                        {
                            gfxBuffer = Content.Load<Texture2D>("GFX\\Title\\Buffer");
                            gfxCredits_B = Content.Load<Texture2D>("GFX\\Title\\Credits_B");
                            gfxExtras_3 = Content.Load<Texture2D>("GFX\\Title\\Extras\\Extras_3");
                            gfxHelicopter_Shield = Content.Load<Texture2D>("GFX\\Game\\Helicopter_Shield");
                            gfxHighScores_48 = Content.Load<Texture2D>("GFX\\Title\\High Scores\\High Scores_48");
                            gfxIntroText_D = Content.Load<Texture2D>("GFX\\Intro\\Intro Text_D");
                            gfxMessage_NC = Content.Load<Texture2D>("GFX\\Title\\Message_NC");
                            gfxOptions_48 = Content.Load<Texture2D>("GFX\\Title\\Options\\Options_48");
                            gfxReference_F = Content.Load<Texture2D>("GFX\\Game\\Reference_F");
                            gfxSpecialThanksTo = Content.Load<Texture2D>("GFX\\Title\\Credits\\Special Thanks To");
                            gfxStartText_B = Content.Load<Texture2D>("GFX\\Title\\Start Text_B");

                            sfxCursor = Content.Load<SoundEffect>("SFX\\Title\\Cursor");
                            sfxExplosion_Player = Content.Load<SoundEffect>("SFX\\Game\\Explosion_Player");
                            sfxRocket = Content.Load<SoundEffect>("SFX\\Game\\Rocket");
                            sfxShield = Content.Load<SoundEffect>("SFX\\Game\\Shield");

                            loadingPhase = 2;
                        }
                        else if (loadingPhase == 2)
                        {
                            gfxBlood = Content.Load<Texture2D>("GFX\\Game\\Blood");
                            gfxDLRUMenu = Content.Load<Texture2D>("GFX\\Title\\Options\\DLRU Menu");
                            gfxExtras_A = Content.Load<Texture2D>("GFX\\Title\\Extras_A");
                            gfxExtras_4 = Content.Load<Texture2D>("GFX\\Title\\Extras\\Extras_4");
                            gfxFullscreen_A = Content.Load<Texture2D>("GFX\\Title\\Fullscreen_A");
                            gfxIntroText_E = Content.Load<Texture2D>("GFX\\Intro\\Intro Text_E");
                            gfxInvasionOne_A = Content.Load<Texture2D>("GFX\\Title\\Invasion One_A");
                            gfxMessage_ND = Content.Load<Texture2D>("GFX\\Title\\Message_ND");
                            gfxPause = Content.Load<Texture2D>("GFX\\Game\\Pause");
                            gfxPlayer = Content.Load<Texture2D>("GFX\\Title\\High Scores\\Player");
                            gfxReference_W = Content.Load<Texture2D>("GFX\\Game\\Reference_W");
                            gfxSpritesheet_B = Content.Load<Texture2D>("GFX\\Game\\Spritesheet_B");

                            sfxBullet = Content.Load<SoundEffect>("SFX\\Game\\Bullet");
                            sfxFlare = Content.Load<SoundEffect>("SFX\\Title\\Flare");
                            sfxLevelJump = Content.Load<SoundEffect>("SFX\\Game\\Level Jump");

                            loadingPhase = 3;
                        }
                        else if (loadingPhase == 3)
                        {
                            // Songs load together with textures in the same batch. The three
                            // themes are spread over phases 3, 4 and 8.
                            bgmIntroTheme = Content.Load<Song>("BGM\\Intro Theme");
                            gfx1st = Content.Load<Texture2D>("GFX\\Title\\High Scores\\1st");
                            gfxBReturn = Content.Load<Texture2D>("GFX\\Title\\Options\\B Return");
                            gfxExtras_B = Content.Load<Texture2D>("GFX\\Title\\Extras_B");
                            gfxExtras_5 = Content.Load<Texture2D>("GFX\\Title\\Extras\\Extras_5");
                            gfxFullscreen_B = Content.Load<Texture2D>("GFX\\Title\\Fullscreen_B");
                            gfxInvasionOne_B = Content.Load<Texture2D>("GFX\\Title\\Invasion One_B");
                            gfxMessage_NS = Content.Load<Texture2D>("GFX\\Title\\Message_NS");
                            gfxRank = Content.Load<Texture2D>("GFX\\Title\\High Scores\\Rank");
                            gfxSaucer_Auto = Content.Load<Texture2D>("GFX\\Game\\Saucer_Auto");
                            gfxStarfield = Content.Load<Texture2D>("GFX\\Intro\\Starfield");
                            gfxStartGame = Content.Load<Texture2D>("GFX\\Game\\Start Game");

                            sfxPulse_Explosion = Content.Load<SoundEffect>("SFX\\Game\\Pulse_Explosion");
                            sfxSawblade = Content.Load<SoundEffect>("SFX\\Game\\Sawblade");

                            loadingPhase = 4;
                        }
                        else if (loadingPhase == 4)
                        {
                            bgmGameTheme = Content.Load<Song>("BGM\\Game Theme");
                            gfx2nd = Content.Load<Texture2D>("GFX\\Title\\High Scores\\2nd");
                            gfxAContinue = Content.Load<Texture2D>("GFX\\Title\\A Continue");
                            gfxAYes = Content.Load<Texture2D>("GFX\\Title\\A Yes");
                            gfxExplosion_Blood = Content.Load<Texture2D>("GFX\\Game\\Explosion_Blood");
                            gfxExtras_6 = Content.Load<Texture2D>("GFX\\Title\\Extras\\Extras_6");
                            gfxLRAdjust = Content.Load<Texture2D>("GFX\\Title\\Options\\LR Adjust");
                            gfxMessage_QT = Content.Load<Texture2D>("GFX\\Game\\Message_QT");
                            gfxSaucer = Content.Load<Texture2D>("GFX\\Intro\\Saucer");
                            gfxScore = Content.Load<Texture2D>("GFX\\Title\\High Scores\\Score");
                            gfxSpritesheet_C = Content.Load<Texture2D>("GFX\\Game\\Spritesheet_C");
                            gfxWidescreen_A = Content.Load<Texture2D>("GFX\\Title\\Widescreen_A");
                            gfxXPurchase = Content.Load<Texture2D>("GFX\\Title\\X Purchase");

                            sfxSplatter = Content.Load<SoundEffect>("SFX\\Game\\Splatter");

                            loadingPhase = 5;
                        }
                        else if (loadingPhase == 5)
                        {
                            // SpriteFonts also share batches with textures: one here and two more
                            // in phase 8.
                            fontMiramonte_24 = Content.Load<SpriteFont>("GFX\\Title\\High Scores\\Miramonte_24");
                            gfx3rd = Content.Load<Texture2D>("GFX\\Title\\High Scores\\3rd");
                            gfxBeam = Content.Load<Texture2D>("GFX\\Game\\Beam");
                            gfxBExit = Content.Load<Texture2D>("GFX\\Title\\B Exit");
                            gfxBGMVolume = Content.Load<Texture2D>("GFX\\Title\\Options\\BGM Volume");
                            gfxBNo = Content.Load<Texture2D>("GFX\\Title\\B No");
                            gfxExplosion_64 = Content.Load<Texture2D>("GFX\\Game\\Explosion_64");
                            gfxExtras_7 = Content.Load<Texture2D>("GFX\\Title\\Extras\\Extras_7");
                            gfxHUD = Content.Load<Texture2D>("GFX\\Game\\HUD");
                            gfxNewGame_A = Content.Load<Texture2D>("GFX\\Title\\New Game_A");
                            gfxSpritesheet_D = Content.Load<Texture2D>("GFX\\Game\\Spritesheet_D");
                            gfxWidescreen_B = Content.Load<Texture2D>("GFX\\Title\\Widescreen_B");

                            sfxBolt = Content.Load<SoundEffect>("SFX\\Game\\Bolt");
                            sfxHelicopter = Content.Load<SoundEffect>("SFX\\Game\\Helicopter");
                            sfiHelicopter = sfxHelicopter.CreateInstance();
                            sfiHelicopter.IsLooped = true;

                            loadingPhase = 6;
                        }
                        else if (loadingPhase == 6)
                        {
                            gfx4th = Content.Load<Texture2D>("GFX\\Title\\High Scores\\4th");
                            gfxASelect = Content.Load<Texture2D>("GFX\\Title\\A Select");
                            gfxBeam_Explosion = Content.Load<Texture2D>("GFX\\Game\\Beam_Explosion");
                            gfxBTitle = Content.Load<Texture2D>("GFX\\Title\\B Title");
                            gfxDisplay = Content.Load<Texture2D>("GFX\\Title\\Options\\Display");
                            gfxMessage_HS = Content.Load<Texture2D>("GFX\\Game\\Message_HS");
                            gfxMeters = Content.Load<Texture2D>("GFX\\Game\\Meters");
                            gfxNewGame_B = Content.Load<Texture2D>("GFX\\Title\\New Game_B");
                            gfxSaucer_Damage = Content.Load<Texture2D>("GFX\\Game\\Saucer_Damage");
                            gfxSaucer_Flame = Content.Load<Texture2D>("GFX\\Title\\Options\\Saucer_Flame");
                            gfxSilhouette = Content.Load<Texture2D>("GFX\\Title\\Silhouette");
                            gfxSpritesheet_E = Content.Load<Texture2D>("GFX\\Game\\Spritesheet_E");
                            gfxTankCannon = Content.Load<Texture2D>("GFX\\Game\\Tank Cannon");

                            sfxExplosion_64 = Content.Load<SoundEffect>("SFX\\Game\\Explosion_64");

                            loadingPhase = 7;
                        }
                        else if (loadingPhase == 7)
                        {
                            gfx5th = Content.Load<Texture2D>("GFX\\Title\\High Scores\\5th");
                            gfxCreatedBy = Content.Load<Texture2D>("GFX\\Title\\Credits\\Created By");
                            gfxDUMenu = Content.Load<Texture2D>("GFX\\Title\\DU Menu");
                            gfxGameOver = Content.Load<Texture2D>("GFX\\Game\\Game Over");
                            gfxHighScores_A = Content.Load<Texture2D>("GFX\\Title\\High Scores_A");
                            gfxMarker_A = Content.Load<Texture2D>("GFX\\Title\\Options\\Marker_A");
                            gfxMessage_FP = Content.Load<Texture2D>("GFX\\Title\\Message_FP");
                            gfxMinibolt = Content.Load<Texture2D>("GFX\\Game\\Minibolt");
                            gfxShell = Content.Load<Texture2D>("GFX\\Game\\Shell");
                            gfxSmoke = Content.Load<Texture2D>("GFX\\Title\\Smoke");
                            gfxTractorBeam = Content.Load<Texture2D>("GFX\\Game\\Tractor Beam");

                            sfxBeam = Content.Load<SoundEffect>("SFX\\Game\\Beam");
                            // Like the tractor and helicopter loops, this beam loop is created
                            // once during loading. Its playback settings are fixed here before any
                            // Play call.
                            sfiBeam = sfxBeam.CreateInstance();
                            sfiBeam.IsLooped = true;
                            // -1.0f is the lowest pitch a SoundEffectInstance accepts, one octave
                            // below the recorded sound.
                            sfiBeam.Pitch = -1.0f;

                            sfxTank = Content.Load<SoundEffect>("SFX\\Game\\Tank");
                            sfiTank = sfxTank.CreateInstance();
                            sfiTank.IsLooped = true;

                            loadingPhase = 8;
                        }
                        else if (loadingPhase == 8)
                        {
                            bgmTitleTheme = Content.Load<Song>("BGM\\Title Theme");
                            fontMiramonte_20 = Content.Load<SpriteFont>("GFX\\Title\\Miramonte_20");
                            fontMiramonte_72 = Content.Load<SpriteFont>("GFX\\Game\\Miramonte_72");
                            gfx6th = Content.Load<Texture2D>("GFX\\Title\\High Scores\\6th");
                            gfxBolt = Content.Load<Texture2D>("GFX\\Game\\Bolt");
                            gfxLorvaRix = Content.Load<Texture2D>("GFX\\Title\\Credits\\Artist Name");
                            gfxIcons = Content.Load<Texture2D>("GFX\\Game\\Icons");
                            gfxHighScores_B = Content.Load<Texture2D>("GFX\\Title\\High Scores_B");
                            gfxMarker_B = Content.Load<Texture2D>("GFX\\Title\\Options\\Marker_B");
                            gfxMinibolt_Explosion = Content.Load<Texture2D>("GFX\\Game\\Minibolt_Explosion");
                            gfxPlanet = Content.Load<Texture2D>("GFX\\Intro\\Planet");

                            sfxPulse = Content.Load<SoundEffect>("SFX\\Game\\Pulse");
                            sfxShell = Content.Load<SoundEffect>("SFX\\Game\\Shell");

                            loadingPhase = 9;
                        }
                        else if (loadingPhase == 9)
                        {
                            gfx7th = Content.Load<Texture2D>("GFX\\Title\\High Scores\\7th");
                            gfxBarrier = Content.Load<Texture2D>("GFX\\Game\\Barrier");
                            gfxBolt_Explosion = Content.Load<Texture2D>("GFX\\Game\\Bolt_Explosion");
                            gfxBSkip = Content.Load<Texture2D>("GFX\\Intro\\B Skip");
                            gfxBullet = Content.Load<Texture2D>("GFX\\Game\\Bullet");
                            gfxIntroText_A = Content.Load<Texture2D>("GFX\\Intro\\Intro Text_A");
                            gfxKevinMacLeod = Content.Load<Texture2D>("GFX\\Title\\Credits\\Kevin MacLeod");
                            gfxLogo_Energy = Content.Load<Texture2D>("GFX\\Title\\Logo_Energy");
                            gfxLRPage = Content.Load<Texture2D>("GFX\\Title\\Extras\\LR Page");
                            gfxOptions_A = Content.Load<Texture2D>("GFX\\Title\\Options_A");
                            gfxPulse = Content.Load<Texture2D>("GFX\\Game\\Pulse");
                            gfxRuins = Content.Load<Texture2D>("GFX\\Title\\Ruins");
                            gfxRocket = Content.Load<Texture2D>("GFX\\Game\\Rocket");
                            gfxSFXVolume = Content.Load<Texture2D>("GFX\\Title\\Options\\SFX Volume");

                            sfxAutorepair = Content.Load<SoundEffect>("SFX\\Game\\Autorepair");
                            sfiAutorepair = sfxAutorepair.CreateInstance();
                            sfiAutorepair.IsLooped = true;

                            loadingPhase = 10;
                        }
                        else if (loadingPhase == 10)
                        {
                            // Phase 10 is the last batch.
                            gfx8th = Content.Load<Texture2D>("GFX\\Title\\High Scores\\8th");
                            gfxAimAssist = Content.Load<Texture2D>("GFX\\Game\\Aim Assist");
                            gfxExplosion_16 = Content.Load<Texture2D>("GFX\\Game\\Explosion_16");
                            gfxExtras_1 = Content.Load<Texture2D>("GFX\\Title\\Extras\\Extras_1");
                            gfxIntroText_B = Content.Load<Texture2D>("GFX\\Intro\\Intro Text_B");
                            gfxLogo_White = Content.Load<Texture2D>("GFX\\Title\\Logo_White");
                            gfxMusicBy = Content.Load<Texture2D>("GFX\\Title\\Credits\\Music By");
                            gfxOptions_B = Content.Load<Texture2D>("GFX\\Title\\Options_B");
                            gfxPulse_Explosion = Content.Load<Texture2D>("GFX\\Game\\Pulse_Explosion");
                            gfxRules = Content.Load<Texture2D>("GFX\\Game\\Rules");
                            gfxRuins_Flame = Content.Load<Texture2D>("GFX\\Title\\Ruins_Flame");
                            gfxSlider_A = Content.Load<Texture2D>("GFX\\Title\\Options\\Slider_A");
                            gfxSoldier_Gun = Content.Load<Texture2D>("GFX\\Game\\Soldier_Gun");
                            gfxSpritesheet_A = Content.Load<Texture2D>("GFX\\Game\\Spritesheet_A");

                            sfxInvulnerability = Content.Load<SoundEffect>("SFX\\Game\\Invulnerability");
                            sfiInvulnerability = sfxInvulnerability.CreateInstance();
                            sfiInvulnerability.IsLooped = true;

                            // Setting the frame to 0 overrides the random value assigned at the
                            // top of this same call. The count-up in the next branch therefore
                            // starts from a known value.
                            textFrame_A = 0;

                            // At 11 the loading condition at the top of this branch fails, so the
                            // random frame assignment stops, and later calls fall through to the
                            // else branch.
                            loadingPhase = 11;
                        }
                        else
                        {
                            // This uses the same five-call pacing as the first stage. textTimer
                            // keeps whatever value it had when loading ended, so the first step
                            // may come after fewer than five calls.
                            if (textTimer == 0)
                            {
                                textFrame_A++;

                                // Counting from 0, the frame needs 25 increments to reach 25,
                                // about 125 calls at one step per five.
                                if (textFrame_A == 25)
                                {
                                    // Clearing textToggle_A and setting textToggle_B together
                                    // moves the next call into the fade stage. The frame is
                                    // randomized again as this stage ends.
                                    textFrame_A = (byte)diceRoll.Next(0, 8);
                                    textToggle_A = false;
                                    textToggle_B = true;
                                }

                                textTimer = 4;
                            }
                            else
                            {
                                textTimer--;
                            }
                        }
                    }
                    else if (!textToggle_A && textToggle_B)
                    {
                        // Fade stage. The frame jumps to a random 0 to 7 every fifth call, while
                        // textAlpha falls on every call.
                        if (textTimer == 0)
                        {
                            textFrame_A = (byte)diceRoll.Next(0, 8);
                            textTimer = 4;
                        }
                        else
                        {
                            textTimer--;
                        }

                        if (textAlpha > 0)
                        {
                            // textAlpha falls by 5 per call. Starting from 255, for example, it
                            // reaches 0 on the 51st call.
                            textAlpha -= 5;

                            // The reset below runs only on the call where textAlpha lands exactly
                            // on 0. After that, the textAlpha > 0 check fails, so this branch does
                            // nothing further.
                            if (textAlpha == 0)
                            {
                                // lightTimer gets a random start from 1 to 60 inclusive. The
                                // fields set here and below put the title screen's lights, ruins
                                // and smoke back to their starting values before the screen
                                // changes.
                                lightTimer = (byte)diceRoll.Next(1, 61);
                                lightToggle = false;
                                ruinsFrame_M = 0;
                                ruinsTimer = 10;
                                ruinsToggle = false;
                                ruinsX = 0;

                                // screenState is changed in the middle of the reset. Nothing
                                // between here and the end of the method reads it, so the rest of
                                // the reset still runs in this call.
                                screenState = ScreenState.Title;

                                // The two smoke positions start 768 apart, one at 0 and one at
                                // 768.
                                smokeY_A = 0;
                                smokeY_B = 768;

                                // textFrame_A is left at 25 and textToggle_B is cleared, so both
                                // toggles are off again. That is the same combination the first
                                // stage of this method checks for.
                                textFrame_A = 25;
                                textToggle_B = false;

                                // titleAlpha starts at 0, the same value textAlpha has just
                                // reached.
                                titleAlpha = 0;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception thrown in this method ends the game instead of leaving the loading
                // screen partly done. This includes a content asset that fails to load or a sound
                // instance that cannot be created.
                Exit();
            }
        }
    }
}
