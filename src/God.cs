/*
 * God is the XNA Game subclass that runs the whole program as a state machine keyed on
 * screenState. The constructor asks for a 1024x768 full-screen back buffer. Initialize fills in
 * default settings and a nine-entry high score table, sets the first screen to NowLoading, and
 * then lets XNA call LoadContent, which creates the SpriteBatch and loads the three Now Loading
 * textures. After that, each Update counts down menuJump, runs the handler for the current screen,
 * and records the pad state as playerPrevious. An exception in LoadContent or Update exits the
 * game.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Invasion_One {
    public partial class God : Game {
        #region Declarations & Statements
        #region private Blood[] blood;
        private Blood[] blood;
        #endregion
        #region private bool autoRepair, beamWeapon, confirmation, damageFlare, failedPurchase, helicoptersAlive, invasionOneToggle, levelJump, lightToggle, logoToggle, noDevice, noSpace, notConnected, paused, powerUsage, ruinsToggle, shield, tanksAlive, textToggle_A, textToggle_B, tractorBeam, transition, barrier, creditToggle, flameToggle, gameOver, incoming, optionsToggle, quitGame, saved, solidToggle, txtToggle, hullWarning, moveWarning, powerWarning, referenceToggle, rulesToggle, shieldWarning, aimAssist, skipped, firstTime;
        /// <summary>
        /// Flags shared by the screen handlers. Fields start false until Initialize or a handler
        /// sets them, and Initialize only sets firstTime to true.
        /// </summary>
        private bool autoRepair, beamWeapon, confirmation, damageFlare, failedPurchase, helicoptersAlive, invasionOneToggle, levelJump, lightToggle, logoToggle, noDevice,
        noSpace, notConnected, paused, powerUsage, ruinsToggle, shield, tanksAlive, textToggle_A, textToggle_B, tractorBeam, transition,
        barrier, creditToggle, flameToggle, gameOver, incoming, optionsToggle, quitGame, saved, solidToggle, txtToggle,
        hullWarning, moveWarning, powerWarning, referenceToggle, rulesToggle, shieldWarning,
        aimAssist, skipped, firstTime;
        #endregion
        #region private byte aspectSelect, drain, loadingPhase, logoAlpha_A, logoAlpha_B, lightTimer, logoFrame, logoTimer, menuJump, messageAlpha, messageFrame, storagePhase, textAlpha, textFrame_A, textFrame_B, textFrame_C, textFrame_D, textTimer, titleAlpha, ruinsFrame_A, ruinsFrame_B, ruinsFrame_C, ruinsFrame_D, ruinsFrame_E, ruinsFrame_F, ruinsFrame_G, ruinsFrame_H, ruinsFrame_I, ruinsFrame_J, ruinsFrame_K, ruinsFrame_L, ruinsFrame_M, ruinsFrame_N, ruinsFrame_O, ruinsFrame_P, ruinsFrame_Q, ruinsFrame_R, ruinsFrame_S, ruinsFrame_T, ruinsFrame_U, ruinsFrame_V, ruinsFrame_W, ruinsFrame_X, introAlpha_A, introAlpha_B, introFrame_A, introFrame_B, introFrame_C, introFrame_D, introPhase, introTimer, invasionOneAlpha, invasionOneFrame_X, invasionOneFrame_Y, planetTimer, ruinsFrame_Y, ruinsFrame_Z, ruinsFrame_AA, ruinsFrame_AB, ruinsTimer, starfieldAlpha, textFrame_E, textFrame_F, textFrame_G, textFrame_H, titleSelect, autoRepairTimer, bufferAlpha, damage, damageFrame, damageTimer, gameLevel, hull, introAlpha_C, power, powerTimer, recharge, repairFrame, ruinsFrame_AC, ruinsFrame_AD, ruinsFrame_AE, ruinsFrame_AF, ruinsFrame_AG, saucerFrame, saucerTimer, shieldFrame, shieldTimer, tractorFrame, vibrationTimer, beamTimer, creditPhase, creditTimer, extras_Page, fadeAlpha, flameAlpha, flameFrame, gameOverAlpha, jumpSpeed, jumpTimer, optionsSelect, txtAlpha, barrierFrame, breakFrame, buffering, endingTimer, finalAlpha, pauseFrame, planetAlpha, referenceAlpha, rulesAlpha, skipFrame;
        /// <summary>
        /// Byte counters, frames and alphas share the 0 to 255 range. Plain byte arithmetic is
        /// unchecked, so stepping past either end wraps around unless it is guarded, as menuJump is
        /// in Update.
        /// </summary>
        private byte aspectSelect, drain, loadingPhase, logoAlpha_A, logoAlpha_B, lightTimer, logoFrame, logoTimer, menuJump, messageAlpha, messageFrame, storagePhase, textAlpha, textFrame_A,
        textFrame_B, textFrame_C, textFrame_D, textTimer, titleAlpha, ruinsFrame_A, ruinsFrame_B, ruinsFrame_C, ruinsFrame_D, ruinsFrame_E, ruinsFrame_F, ruinsFrame_G, ruinsFrame_H,
        ruinsFrame_I, ruinsFrame_J, ruinsFrame_K, ruinsFrame_L, ruinsFrame_M, ruinsFrame_N, ruinsFrame_O, ruinsFrame_P, ruinsFrame_Q, ruinsFrame_R, ruinsFrame_S, ruinsFrame_T, ruinsFrame_U,
        ruinsFrame_V, ruinsFrame_W, ruinsFrame_X,
        introAlpha_A, introAlpha_B, introFrame_A, introFrame_B, introFrame_C, introFrame_D, introPhase, introTimer, invasionOneAlpha, invasionOneFrame_X, invasionOneFrame_Y,
        planetTimer, ruinsFrame_Y, ruinsFrame_Z, ruinsFrame_AA, ruinsFrame_AB, ruinsTimer, starfieldAlpha, textFrame_E, textFrame_F, textFrame_G, textFrame_H, titleSelect,
        autoRepairTimer, bufferAlpha, damage, damageFrame, damageTimer, gameLevel, hull, introAlpha_C, power, powerTimer, recharge,
        repairFrame, ruinsFrame_AC, ruinsFrame_AD, ruinsFrame_AE, ruinsFrame_AF, ruinsFrame_AG, saucerFrame, saucerTimer, shieldFrame, shieldTimer, tractorFrame, vibrationTimer,
        beamTimer, creditPhase, creditTimer, extras_Page, fadeAlpha, flameAlpha, flameFrame, gameOverAlpha, jumpSpeed, jumpTimer, optionsSelect, txtAlpha,
        barrierFrame, breakFrame, buffering, endingTimer, finalAlpha, pauseFrame, planetAlpha, referenceAlpha, rulesAlpha, skipFrame;
        #endregion
        #region private Civilian[] civilians;
        private Civilian[] civilians;
        #endregion
        #region private Color[] levelData;
        private Color[] levelData;
        #endregion
        #region private Color beamColor, damage_Color, nameColor, scoreColor, textFlare;
        private Color beamColor, damage_Color, nameColor, scoreColor, textFlare;
        #endregion
        #region private Data data;
        private Data data;
        #endregion
        #region private Explosion[] explosions;
        private Explosion[] explosions;
        #endregion
        #region private float beamRotation, bgmFade, bgmVolume, gameScale, sfxVolume, trajectory, saucer0Scale, saucer1Scale, saucer2Scale, saucer3Scale, saucer4Scale, saucer5Scale, saucer6Scale, saucer7Scale, aimRotation;
        /// <summary>
        /// Float settings and per-saucer scales. bgmVolume and sfxVolume get their starting values
        /// in Initialize.
        /// </summary>
        private float beamRotation, bgmFade, bgmVolume, gameScale, sfxVolume, trajectory, saucer0Scale, saucer1Scale, saucer2Scale, saucer3Scale,
        saucer4Scale, saucer5Scale, saucer6Scale, saucer7Scale, aimRotation;
        #endregion
        #region private GamePadState playerPrevious;
        /// <summary>
        /// The gamepad state from the end of the previous Update. Handlers compare it against a
        /// fresh state to tell a new press from a held button.
        /// </summary>
        private GamePadState playerPrevious;
        #endregion
        #region private GraphicsDeviceManager graphics;
        private GraphicsDeviceManager graphics;
        #endregion
        #region private Helicopter[] helicopters;
        private Helicopter[] helicopters;
        #endregion
        #region private int chance, damage_Percent, damage_Previous, gameTimer, IDTag, introX, level_Damage, level_Health, level_Percent, logoX_A, logoX_B, planetY, ruinsX, smokeY_A, smokeY_B, textX_A, textX_B, textY_A, textY_B, total_Damage, total_Health, total_Percent, tractorMove, score_1st, score_2nd, score_3rd, score_4th, score_5th, score_6th, score_7th, score_8th, score_9th, saucer0Frame, saucer0Timer, saucer1Frame, saucer1Timer, saucer2Frame, saucer2Timer, saucer3Frame, saucer3Timer, saucer4Frame, saucer4Timer, saucer5Frame, saucer5Timer, saucer6Frame, saucer6Timer, saucer7Frame, saucer7Timer, finalTimer, hintTimer;
        /// <summary>
        /// score_1st to score_9th pair with name_1st to name_9th by rank. Initialize keeps them in
        /// descending order of score.
        /// </summary>
        private int chance, damage_Percent, damage_Previous, gameTimer, IDTag, introX, level_Damage, level_Health, level_Percent, logoX_A, logoX_B, planetY, ruinsX,
        smokeY_A, smokeY_B, textX_A, textX_B, textY_A, textY_B, total_Damage, total_Health, total_Percent, tractorMove,
        score_1st, score_2nd, score_3rd, score_4th, score_5th, score_6th, score_7th, score_8th, score_9th,
        saucer0Frame, saucer0Timer, saucer1Frame, saucer1Timer, saucer2Frame, saucer2Timer, saucer3Frame, saucer3Timer, saucer4Frame, saucer4Timer, saucer5Frame,
        saucer5Timer, saucer6Frame, saucer6Timer, saucer7Frame, saucer7Timer,
        finalTimer, hintTimer;
        #endregion
        #region private Level[] level;
        private Level[] level;
        #endregion
        #region private PlayerIndex playerInput;
        /// <summary>
        /// Never assigned here, so it keeps the enum's zero value, PlayerIndex.One. It chooses
        /// which pad's state is stored in playerPrevious.
        /// </summary>
        private PlayerIndex playerInput;
        #endregion
        #region private Projectile[] projectiles;
        private Projectile[] projectiles;
        #endregion
        #region private Random diceRoll;
        /// <summary>
        /// Created once in Initialize with the default time-based seed, so results differ from run
        /// to run.
        /// </summary>
        private Random diceRoll;
        #endregion
        #region private Rectangle bounds, tractorBounds_A, tractorBounds_B;
        private Rectangle bounds, tractorBounds_A, tractorBounds_B;
        #endregion
        #region private ScreenState screenState;
        /// <summary>
        /// Selects which Update handler runs each frame. It starts as NowLoading.
        /// </summary>
        private ScreenState screenState;
        #endregion
        #region private Soldier[] soldiers;
        private Soldier[] soldiers;
        #endregion
        #region private Song bgmGameTheme, bgmIntroTheme, bgmTitleTheme;
        private Song bgmGameTheme, bgmIntroTheme, bgmTitleTheme;
        #endregion
        #region private SoundEffect sfxAutorepair, sfxBeam, sfxBolt, sfxBolt_Explosion, sfxBullet, sfxCursor, sfxExplosion_64, sfxFlare, sfxHelicopter, sfxInvulnerability, sfxPulse, sfxPulse_Explosion, sfxRocket, sfxSawblade, sfxShell, sfxShield, sfxSplatter, sfxTank, sfxTractor, sfxExplosion_Player, sfxLevelJump;
        private SoundEffect sfxAutorepair, sfxBeam, sfxBolt, sfxBolt_Explosion, sfxBullet, sfxCursor, sfxExplosion_64, sfxFlare, sfxHelicopter, sfxInvulnerability,
        sfxPulse, sfxPulse_Explosion, sfxRocket, sfxSawblade, sfxShell, sfxShield, sfxSplatter, sfxTank, sfxTractor, sfxExplosion_Player, sfxLevelJump;
        #endregion
        #region private SoundEffectInstance sfiAutorepair, sfiBeam, sfiHelicopter, sfiInvulnerability, sfiTank, sfiTractor;
        private SoundEffectInstance sfiAutorepair, sfiBeam, sfiHelicopter, sfiInvulnerability, sfiTank, sfiTractor;
        #endregion
        #region private SpriteBatch spriteBatch;
        private SpriteBatch spriteBatch;
        #endregion
        #region private SpriteFont fontMiramonte_20, fontMiramonte_24, fontMiramonte_72;
        private SpriteFont fontMiramonte_20, fontMiramonte_24, fontMiramonte_72;
        #endregion
        #region private StorageContainer storageContainer;
        private StorageContainer storageContainer;
        #endregion
        #region private StorageDevice storageDevice;
        private StorageDevice storageDevice;
        #endregion
        #region private Stream stream;
        private Stream stream;
        #endregion
        #region private string name_1st, name_2nd, name_3rd, name_4th, name_5th, name_6th, name_7th, name_8th, name_9th, previousMessage, titlePhase, weapon, barrierEnd, newScore, page, previousScreen, hintText;
        private string name_1st, name_2nd, name_3rd, name_4th, name_5th, name_6th, name_7th, name_8th, name_9th, previousMessage, titlePhase, weapon,
        barrierEnd, newScore, page, previousScreen, hintText;
        #endregion
        #region private Tank[] tanks;
        private Tank[] tanks;
        #endregion
        #region private Texture2D gfxASelect ... gfxBSkip;
        private Texture2D gfxASelect, gfxAYes, gfxBNo, gfxDUMenu, gfxFullscreen_A, gfxFullscreen_B, gfxLogo_Energy, gfxLogo_White, gfxMessage_HL, gfxMessage_NC,
        gfxMessage_ND, gfxMessage_NS, gfxNowLoading_A, gfxNowLoading_B, gfxNowLoading_C, gfxRuins, gfxRuins_Flame, gfxSilhouette, gfxSmoke, gfxStartText_A, gfxStartText_B,
        gfxWidescreen_A, gfxWidescreen_B, gfxAContinue, gfxBExit, gfxBTitle, gfxBuffer, gfxCredits_A, gfxCredits_B, gfxExtras_A, gfxExtras_B, gfxHighScores_A, gfxHighScores_B,
        gfxIntroText_A, gfxIntroText_B, gfxIntroText_C, gfxIntroText_D, gfxInvasionOne_A, gfxInvasionOne_B, gfxMessage_FP, gfxOptions_A, gfxOptions_B, gfxNewGame_A,
        gfxNewGame_B, gfxRuins_Coward, gfxBolt, gfxBolt_Explosion, gfxExplosion_64, gfxHUD, gfxIcons, gfxIntroText_E, gfxLevel, gfxMeters, gfxMinibolt,
        gfxMinibolt_Explosion, gfxPlanet, gfxPulse, gfxPulse_Explosion, gfxSaucer, gfxSaucer_Damage, gfxSaucer_Shield, gfxSpritesheet_A, gfxSpritesheet_B, gfxSpritesheet_C,
        gfxStarfield, gfxTractorBeam, gfxXPurchase, gfxBeam, gfxBeam_Explosion, gfxBlood, gfxBullet, gfxExplosion_16, gfxExplosion_32,
        gfxExplosion_Blood, gfxHelicopter_Shield, gfxRocket, gfxSaucer_Auto, gfxShell, gfxSoldier_Gun, gfxSoldier_Rocket, gfxTankCannon,
        gfx1st, gfx2nd, gfx3rd, gfx4th, gfx5th, gfx6th, gfx7th, gfx8th, gfx9th, gfxHighScores_48, gfxPlayer, gfxRank, gfxScore,
        gfxBReturn, gfxBGMVolume, gfxDisplay, gfxDLRUMenu, gfxLRAdjust, gfxMarker_A, gfxMarker_B, gfxOptions_48, gfxSaucer_Flame, gfxSFXVolume, gfxSlider_A, gfxSlider_B,
        gfxBarrier, gfxCreatedBy, gfxLorvaRix, gfxKevinMacLeod, gfxMusicBy, gfxPelriMex, gfxSpecialThanksTo, gfxExtras_1, gfxExtras_2, gfxExtras_3, gfxExtras_4,
        gfxExtras_5, gfxExtras_6, gfxExtras_7, gfxGameOver, gfxLRPage, gfxMessage_HS, gfxMessage_QT, gfxPause, gfxRules, gfxSpritesheet_D, gfxSpritesheet_E, gfxStartGame,
        gfxBreakText, gfxReference_F, gfxReference_W, gfxAimAssist, gfxBSkip;
        #endregion
        #region private Vector2 cameraXY, coordinateXY, saucerXY, saucer0XY, saucer1XY, saucer2XY, saucer3XY, saucer4XY, saucer5XY, saucer6XY, saucer7XY;
        private Vector2 cameraXY, coordinateXY, saucerXY, saucer0XY, saucer1XY, saucer2XY, saucer3XY, saucer4XY, saucer5XY, saucer6XY, saucer7XY;
        #endregion
        #region private XmlSerializer serializer;
        private XmlSerializer serializer;
        #endregion
        #endregion

        /// <summary>
        /// Creating the GraphicsDeviceManager in the constructor registers it with this Game, so
        /// the device it builds later uses these preferred settings.
        /// </summary>
        public God () {
            #region God - Graphics
            graphics = new GraphicsDeviceManager (this);
            {
                // Content.Load asset names are resolved relative to this folder. For example,
                // GFX\Now Loading_A is looked up under Content\GFX.
                Content.RootDirectory = "Content";
                // A 1024x768 buffer, which fixes the 512,384 centre used for cameraXY in
                // Initialize.
                graphics.PreferredBackBufferHeight = 768;
                graphics.PreferredBackBufferWidth = 1024;
                graphics.IsFullScreen = true;
                graphics.ApplyChanges ();
            }
            #endregion
        }
        #region protected override void Initialize () {}
        /// <summary>
        /// XNA runs this once, after the constructor and before the first Update. The defaults
        /// below must be in place before base.Initialize triggers LoadContent.
        /// </summary>
        protected override void Initialize () {
            #region Variables
            {
                // aspectSelect, optionsSelect and titleSelect start at 0, meaning the first entry
                // in their menus.
                aspectSelect = 0;
                // Starting music and effect volumes. They are held separately so each can be
                // changed on its own.
                bgmVolume = 0.6F;
                // The centre of the 1024x768 back buffer: 1024 / 2 = 512 and 768 / 2 = 384.
                cameraXY = new Vector2 (512, 384);
                // The Guide and storage-device APIs of XNA Gamer Services need this component to
                // be registered and then pumped by base.Update each frame.
                Components.Add (new GamerServicesComponent (this));
                diceRoll = new Random ();
                extras_Page = 0;
                firstTime = true;
                // gameScale starts at 100. Floats not set here, such as trajectory and the saucer
                // scales, start at 0.
                gameScale = 100;
                // loadingPhase and storagePhase start at 0, so the loading and saving sequences
                // begin from their first step.
                loadingPhase = 0;
                // Zero means no menu cooldown is pending. Update only decrements this while it is
                // above zero.
                menuJump = 0;
                // The default high score table. Each name_N pairs with score_N, from 87 at first
                // place down to 15 at ninth.
                name_1st = "Stormcrow";
                name_2nd = "Stormcrow";
                name_3rd = "Nova Pilot";
                name_4th = "Stormcrow";
                name_5th = "Nova Pilot";
                name_6th = "Nova Pilot";
                name_7th = "Stormcrow";
                name_8th = "Nova Pilot";
                name_9th = "Stormcrow";
                // Storage problem flags start cleared, so no storage message is pending at
                // start-up.
                noDevice = false;
                noSpace = false;
                notConnected = false;
                optionsSelect = 0;
                optionsToggle = false;
                paused = false;
                saved = false;
                // Scores fall strictly from 87 to 15, so the table starts sorted with the highest
                // first.
                score_1st = 87;
                score_2nd = 75;
                score_3rd = 63;
                score_4th = 52;
                score_5th = 42;
                score_6th = 33;
                score_7th = 32;
                score_8th = 23;
                score_9th = 15;
                // The first Update after loading therefore dispatches to UpdateNowLoading.
                screenState = ScreenState.NowLoading;
                sfxVolume = 0.8F;
                storagePhase = 0;
                // 255 is the largest byte value, so the text starts fully opaque.
                textAlpha = 255;
                // Starting frame and timer values for the text animation. The byte fields not
                // listed here stay at 0.
                textFrame_A = 24;
                textTimer = 4;
                textToggle_A = false;
                // titlePhase is a string. Its value here, "Start", gives the title screen's first
                // phase.
                titlePhase = "Start";
                titleSelect = 0;
                transition = false;
            }
            #endregion

            // In XNA, base.Initialize initialises the registered components, including the one
            // added above, and then calls LoadContent.
            base.Initialize ();
        }
        #endregion
        #region protected override void LoadContent () {}
        /// <summary>
        /// Only the SpriteBatch and the three Now Loading textures are created here. Every other
        /// texture, sound, song and font field is still null when this method returns.
        /// </summary>
        protected override void LoadContent () {
            #region Variables
            // Any failure in this block, such as a missing asset that makes Content.Load throw, is
            // caught below.
            try {
                // A single SpriteBatch tied to this game's GraphicsDevice, which exists by the
                // time LoadContent runs.
                spriteBatch = new SpriteBatch (GraphicsDevice);
                {
                    // Verbatim strings keep the backslash literal. Asset names carry no file
                    // extension, because the content pipeline resolves them.
                    gfxNowLoading_A = Content.Load<Texture2D> (@"GFX\Now Loading_A");
                    gfxNowLoading_B = Content.Load<Texture2D> (@"GFX\Now Loading_B");
                    gfxNowLoading_C = Content.Load<Texture2D> (@"GFX\Now Loading_C");
                }
            } catch {
                // The game quits on a failed load instead of running without its loading graphics.
                this.Exit ();
            }
            #endregion
        }
        #endregion
        #region protected override void Update (GameTime gameTime) {}
        /// <summary>
        /// XNA calls this once per frame, before Draw. All screen logic passes through the dispatch
        /// below.
        /// </summary>
        protected override void Update (GameTime gameTime) {
            #region Variables
            // Everything up to the pad snapshot sits inside this try. An exception in any screen
            // handler skips the rest of the frame's logic and exits the game.
            try {
                #region General Timers
                {
                    // The guard stops the byte from wrapping from 0 to 255. For example, a value
                    // of 3 reaches 0 after three frames and then stays at 0.
                    if (menuJump > 0) {
                        menuJump--;
                    }
                }
                #endregion
                #region switch (screenState) {}
                // Exactly one handler runs per frame, chosen by screenState. A state with no case
                // here does nothing that frame.
                switch (screenState) {
                    #region case ScreenState.Break:
                    // Each case calls a single handler and breaks, so a handler that changes
                    // screenState only takes effect from the next frame's dispatch.
                    case ScreenState.Break:
                        UpdateBreak ();
                        break;
                    #endregion
                    #region case ScreenState.Credits:
                    case ScreenState.Credits:
                        UpdateCredits ();
                        break;
                    #endregion
                    #region case ScreenState.Ending:
                    case ScreenState.Ending:
                        UpdateEnding ();
                        break;
                    #endregion
                    #region case ScreenState.Extras:
                    case ScreenState.Extras:
                        UpdateExtras ();
                        break;
                    #endregion
                    #region case ScreenState.Game:
                    case ScreenState.Game:
                        UpdateGame ();
                        break;
                    #endregion
                    #region case ScreenState.HighScores:
                    case ScreenState.HighScores:
                        UpdateHighScores ();
                        break;
                    #endregion
                    #region case ScreenState.Intro:
                    case ScreenState.Intro:
                        UpdateIntro ();
                        break;
                    #endregion
                    #region case ScreenState.NowLoading:
                    // This is the starting state, set in Initialize, so it handles the first
                    // frames after LoadContent.
                    case ScreenState.NowLoading:
                        UpdateNowLoading ();
                        break;
                    #endregion
                    #region case ScreenState.Options:
                    case ScreenState.Options:
                        UpdateOptions ();
                        break;
                    #endregion
                    #region case ScreenState.Storage_Saving:
                    // The only storage state in this switch. It runs UpdateStorage_Saving while a
                    // save is in progress.
                    case ScreenState.Storage_Saving:
                        UpdateStorage_Saving ();
                        break;
                    #endregion
                    #region case ScreenState.Title:
                    case ScreenState.Title:
                        UpdateTitle ();
                        break;
                    #endregion
                }
                #endregion
                #region playerPrevious = GamePad.GetState (playerInput);
                // Taken after the handler has run. While the handler runs, playerPrevious still
                // holds last frame's state, and the next frame's handler sees this frame's state.
                playerPrevious = GamePad.GetState (playerInput);
                #endregion
            } catch {
                //bail
                this.Exit ();
            }
            #endregion

            // Runs even after Exit has been requested in the catch, and updates the registered
            // components, including GamerServicesComponent.
            base.Update (gameTime);
        }
        #endregion
    }
}
