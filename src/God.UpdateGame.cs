/*
 * Runs one update of the in-game screen for the God class and ranks a finished run's score.
 * UpdateGame first chooses between live play and the sign-out, disconnect and pause handling. In
 * live play it steps the saucer's arrival or level-jump departure, reads the gamepad for movement,
 * weapons and powers, spawns and steers enemies, resolves projectile hits against the saucer,
 * enemies and tiles, and ages explosions and blood. Order inside an update matters: input moves
 * the saucer and rebuilds its bounds before any collision test. All state lives in fields of the
 * partial class, pooled objects are reused by flipping their alive flag, and the game-over and
 * final-level exits call RankScore before changing screenState.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Invasion_One
{
    public partial class God : Game
    {
        /// <summary>
        /// Each counter in this method moves by one step per call, so durations are counted in
        /// calls: a hint timer of 510 lasts 510 updates. Nothing here reads elapsed time, so every
        /// speed and duration scales with how often the caller runs the method.
        /// </summary>
        void UpdateGame()
        {
            // While the system guide is on screen or the window is inactive the method changes
            // nothing, so timers, enemies and the pause state freeze exactly as they were. This
            // also keeps the sign-in prompt requested near the bottom from being asked for again
            // while it is showing.
            if (!Guide.IsVisible && IsActive)
            {
                // Live play needs three things: a gamer signed in on the controller playerInput,
                // that controller connected, and the game not paused. If any of them fails, the
                // else branch at the bottom decides whether sign-out, disconnection or the pause
                // menu applies.
                if (Gamer.SignedInGamers[playerInput] != null && GamePad.GetState(playerInput).IsConnected && !paused)
                {
                    // The saucer's sprite animation runs only while the player is alive, so once
                    // gameOver is set the wreck keeps the last frame it reached.
                    if (!gameOver)
                    {
                        // saucerTimer alternates between 1 and 0, so the frame advances on every
                        // second update. Frames run from 1 to 30 and jump straight back to 1 on
                        // reaching 31, giving 29, 30, 1, 2 and so on; frame 0 is not produced by
                        // this loop.
                        if (saucerTimer == 0)
                        {
                            saucerFrame++;

                            if (saucerFrame == 31)
                                saucerFrame = 1;

                            saucerTimer = 1;
                        }
                        else
                            saucerTimer--;
                    }

                    // levelJump selects between the normal in-level sequence and the departure
                    // sequence. The departure is entered when the player clicks both sticks with
                    // enough of the level destroyed, and it ends by building the next level,
                    // showing the break screen in trial mode, or starting the ending.
                    if (!levelJump)
                    {
                        // bufferAlpha drops by one per update until it is 0, taking 255 updates
                        // from fully opaque. Most of the world simulation further down runs only
                        // when bufferAlpha is 0, so enemies, damage and projectiles stay frozen
                        // until this fade has finished.
                        if (bufferAlpha > 0)
                            bufferAlpha--;

                        // The saucer descends one pixel per update until its Y reaches 128, which
                        // is also the top of the range the player can later move in. Because the
                        // step is exactly one, the equality test inside fires on the single update
                        // in which the descent ends.
                        if (saucerXY.Y < 128)
                        {
                            saucerXY.Y += 1;

                            if (saucerXY.Y == 128)
                            {
                                // On the first arrival in level 1 the game pauses itself so the
                                // pause branch can run its reference and rules panels before play
                                // begins. firstTime is cleared so later arrivals skip this, and
                                // rumble and aim assist are switched off so nothing carries into
                                // the pause.
                                if (gameLevel == 1 && firstTime)
                                {
                                    GamePad.SetVibration(playerInput, 0, 0);

                                    aimAssist = false;
                                    firstTime = false;
                                    paused = true;

                                    // The two panel alphas start out of phase: reference climbs
                                    // from 0 because its toggle is true, while rules falls from
                                    // 128 because its toggle is false. The pause branch moves both
                                    // by one per update, so rules reaches 0 after 128 updates and
                                    // turns round while reference is still rising toward 255.
                                    referenceAlpha = 0;
                                    referenceToggle = true;
                                    rulesAlpha = 128;
                                    rulesToggle = false;
                                }
                                else
                                    paused = false;
                            }
                        }

                        // txtAlpha rises by one per update to 255, flips txtToggle, and then falls
                        // back to 0, giving one fade in followed by one fade out. Once it is back
                        // at 0 with txtToggle still set, neither half of this block changes it
                        // again.
                        if (!txtToggle)
                        {
                            if (txtAlpha < 255)
                            {
                                txtAlpha += 1;

                                if (txtAlpha == 255)
                                    txtToggle = true;

                                // While fading in, the flare colour is redrawn on every update
                                // from five orange shades. Next(0, 5) yields 0 to 4 and 4 falls
                                // through to the last else, so each shade has the same one-in-five
                                // chance; the rapid redraw is what makes the text flicker.
                                chance = diceRoll.Next(0, 5);

                                if (chance == 0)
                                    textFlare = new Color(255, 128, 0);
                                else if (chance == 1)
                                    textFlare = new Color(255, 143, 32);
                                else if (chance == 2)
                                    textFlare = new Color(223, 112, 0);
                                else if (chance == 3)
                                    textFlare = new Color(255, 159, 64);
                                else
                                    textFlare = new Color(191, 96, 0);
                            }
                        }
                        else
                        {
                            if (txtAlpha > 0)
                            {
                                txtAlpha -= 1;

                                // The fading-out half uses the same five-shade draw, so the
                                // flicker lasts until txtAlpha reaches 0 and then stops on
                                // whichever colour was picked last.
                                chance = diceRoll.Next(0, 5);

                                if (chance == 0)
                                    textFlare = new Color(255, 128, 0);
                                else if (chance == 1)
                                    textFlare = new Color(255, 143, 32);
                                else if (chance == 2)
                                    textFlare = new Color(223, 112, 0);
                                else if (chance == 3)
                                    textFlare = new Color(255, 159, 64);
                                else
                                    textFlare = new Color(191, 96, 0);
                            }
                        }
                    }
                    else
                    {
                        // Throughout the departure the hint is forced to None and every player
                        // power is switched off on each update. The hint and input sections below
                        // are skipped while levelJump is set, so nothing in this method can switch
                        // the powers back on while the jump runs.
                        hintText = "None";
                        hintTimer = 510;

                        aimAssist = false;
                        autoRepair = false;
                        beamWeapon = false;
                        shield = false;
                        tractorBeam = false;

                        // bufferAlpha climbs by one per update from 0, so the screen takes 255
                        // updates to fill before the level changes. Leaving level 3 also fades the
                        // music: bgmFade grows by 0.01 per update and the volume is bgmVolume
                        // minus bgmFade, so starting from a bgmFade of 0 with a bgmVolume of 0.5
                        // the music reaches 0 and is stopped after 50 updates. The two checks pin
                        // the volume at 0 and stop playback once it gets there.
                        if (bufferAlpha < 255)
                        {
                            if (gameLevel == 3)
                            {
                                if (MediaPlayer.Volume > 0)
                                {
                                    bgmFade += 0.01f;

                                    MediaPlayer.Volume = bgmVolume - bgmFade;

                                    if (MediaPlayer.Volume < 0)
                                        MediaPlayer.Volume = 0;

                                    if (MediaPlayer.Volume == 0)
                                        MediaPlayer.Stop();
                                }
                            }

                            bufferAlpha += 1;

                            // On the update the screen becomes fully covered, the old level is
                            // torn down: rumble is stopped, every live explosion is retired, and
                            // each looping sound instance that is playing is stopped so none of
                            // them carries into the next level, the break screen or the ending.
                            if (bufferAlpha == 255)
                            {
                                GamePad.SetVibration(playerInput, 0, 0);

                                foreach (Explosion explosion in explosions)
                                    if (explosion.alive)
                                        explosion.alive = false;

                                if (sfiAutorepair.State == SoundState.Playing)
                                    sfiAutorepair.Stop();

                                if (sfiBeam.State == SoundState.Playing)
                                    sfiBeam.Stop();

                                if (sfiHelicopter.State == SoundState.Playing)
                                    sfiHelicopter.Stop();

                                if (sfiInvulnerability.State == SoundState.Playing)
                                    sfiInvulnerability.Stop();

                                if (sfiTank.State == SoundState.Playing)
                                    sfiTank.Stop();

                                if (sfiTractor.State == SoundState.Playing)
                                    sfiTractor.Stop();

                                // gameLevel is advanced before the branches below, so they see the
                                // number of the level being entered. Leaving level 3 therefore
                                // gives 4, which is the ending case.
                                gameLevel++;

                                // In trial mode the player is sent to the Break screen after a
                                // completed level instead of getting the next one. The camera is
                                // put at (512, 384) or (640, 360), the midpoints of 1024×768 and
                                // 1280×720, depending on aspectSelect, and buffering is set to 0
                                // before the switch.
                                if (Guide.IsTrialMode)
                                {
                                    if (aspectSelect == 0)
                                        cameraXY = new Vector2(512, 384);
                                    else
                                        cameraXY = new Vector2(640, 360);

                                    GamePad.SetVibration(playerInput, 0, 0);

                                    buffering = 0;

                                    screenState = ScreenState.Break;
                                }
                                else
                                {
                                    // Levels 1 to 3 are built by LevelBuilder; a gameLevel of 4 or
                                    // more means the last level has been left, so the ending is
                                    // set up instead.
                                    if (gameLevel < 4)
                                        LevelBuilder();
                                    else
                                    {
                                        if (aspectSelect == 0)
                                            cameraXY = new Vector2(512, 384);
                                        else
                                            cameraXY = new Vector2(640, 360);

                                        // The ending's timers and alphas, the flame toggle, the
                                        // planet alpha and ruinsX are all put back to their
                                        // starting values here so the ending begins from its first
                                        // state.
                                        endingTimer = 255;

                                        finalAlpha = 0;
                                        finalTimer = 510;

                                        flameAlpha = 0;
                                        flameToggle = false;

                                        incoming = true;

                                        solidToggle = false;

                                        planetAlpha = 0;
                                        ruinsX = 0;

                                        // Eight saucers are scattered above the screen. Next's
                                        // upper bound is exclusive, so frames are 1 to 30, scales
                                        // 25 to 100, X 0 to 1151 and Y from -32 down to -767, all
                                        // out of view above the top edge; a Y roll of 200, for
                                        // example, starts that saucer at -200. Each saucer's timer
                                        // starts at 1.
                                        saucer0Frame = diceRoll.Next(1, 31);
                                        saucer0Scale = diceRoll.Next(25, 101);
                                        saucer0Timer = 1;
                                        saucer0XY.X = diceRoll.Next(0, 1152);
                                        saucer0XY.Y = -diceRoll.Next(32, 768);

                                        saucer1Frame = diceRoll.Next(1, 31);
                                        saucer1Timer = 1;
                                        saucer1Scale = diceRoll.Next(25, 101);
                                        saucer1XY.X = diceRoll.Next(0, 1152);
                                        saucer1XY.Y = -diceRoll.Next(32, 768);

                                        saucer2Frame = diceRoll.Next(1, 31);
                                        saucer2Scale = diceRoll.Next(25, 101);
                                        saucer2Timer = 1;
                                        saucer2XY.X = diceRoll.Next(0, 1152);
                                        saucer2XY.Y = -diceRoll.Next(32, 768);

                                        saucer3Frame = diceRoll.Next(1, 31);
                                        saucer3Scale = diceRoll.Next(25, 101);
                                        saucer3Timer = 1;
                                        saucer3XY.X = diceRoll.Next(0, 1152);
                                        saucer3XY.Y = -diceRoll.Next(32, 768);

                                        saucer4Frame = diceRoll.Next(1, 31);
                                        saucer4Scale = diceRoll.Next(25, 101);
                                        saucer4Timer = 1;
                                        saucer4XY.X = diceRoll.Next(0, 1152);
                                        saucer4XY.Y = -diceRoll.Next(32, 768);

                                        saucer5Frame = diceRoll.Next(1, 31);
                                        saucer5Scale = diceRoll.Next(25, 101);
                                        saucer5Timer = 1;
                                        saucer5XY.X = diceRoll.Next(0, 1152);
                                        saucer5XY.Y = -diceRoll.Next(32, 768);

                                        saucer6Frame = diceRoll.Next(1, 31);
                                        saucer6Scale = diceRoll.Next(25, 101);
                                        saucer6Timer = 1;
                                        saucer6XY.X = diceRoll.Next(0, 1152);
                                        saucer6XY.Y = -diceRoll.Next(32, 768);

                                        saucer7Frame = diceRoll.Next(1, 31);
                                        saucer7Scale = diceRoll.Next(25, 101);
                                        saucer7Timer = 1;
                                        saucer7XY.X = diceRoll.Next(0, 1152);
                                        saucer7XY.Y = -diceRoll.Next(32, 768);

                                        // The title theme is started on repeat and the volume is
                                        // set straight to bgmVolume, which replaces the faded
                                        // level-3 volume with the full setting.
                                        MediaPlayer.IsRepeating = true;
                                        MediaPlayer.Play(bgmTitleTheme);

                                        MediaPlayer.Volume = bgmVolume;

                                        // RankScore runs before the screen changes so the run's
                                        // total_Percent enters the table. This and the end of the
                                        // game-over fade are the two places in this method that
                                        // call it.
                                        RankScore();

                                        screenState = ScreenState.Ending;
                                    }
                                }
                            }
                        }

                        // jumpTimer holds off the acceleration; once it reaches 0, jumpSpeed grows
                        // by one on each update and the saucer climbs by that many pixels.
                        // Starting from a speed of 1 the saucer rises 1, 2, 3 and so on, so after
                        // ten accelerating updates it has gone 55 pixels. The climb stops once Y
                        // is -127 or less, but the level change is driven only by bufferAlpha, not
                        // by the saucer's position.
                        if (jumpTimer == 0)
                            jumpSpeed++;
                        else
                            jumpTimer--;

                        if (saucerXY.Y > -127)
                            saucerXY.Y -= jumpSpeed;
                    }

                    // The engine flame picks a random frame from 0 to 7 on every update, including
                    // during the departure and after game over, because this line sits outside
                    // those conditions.
                    flameFrame = (byte)diceRoll.Next(0, 8);

                    // Everything from here to the blood update runs only once bufferAlpha is 0,
                    // meaning after the arrival fade has finished. When a jump starts, bufferAlpha
                    // has already become 1 earlier in the same update, so the world stops on the
                    // very update the jump begins.
                    if (bufferAlpha == 0)
                    {
                        // damageFlare is raised with damageTimer at 30 when tile destruction
                        // increases damage_Percent. The timer is decreased before the test, so the
                        // colour flickers through random orange shades for 29 updates and returns
                        // to grey (63, 63, 63) on the 30th.
                        if (damageFlare)
                        {
                            damageTimer--;

                            if (damageTimer == 0)
                            {
                                damage_Color = new Color(63, 63, 63);
                                damageFlare = false;
                            }
                            else
                            {
                                chance = diceRoll.Next(0, 5);

                                if (chance == 0)
                                    damage_Color = new Color(255, 128, 0);
                                else if (chance == 1)
                                    damage_Color = new Color(255, 143, 32);
                                else if (chance == 2)
                                    damage_Color = new Color(223, 112, 0);
                                else if (chance == 3)
                                    damage_Color = new Color(255, 159, 64);
                                else
                                    damage_Color = new Color(191, 96, 0);
                            }
                        }

                        // Rumble is started in this method with a duration in vibrationTimer, 30
                        // or 60 updates. The motors are switched off on the update the count
                        // reaches 0; a new hit overwrites the count, so overlapping hits extend
                        // the rumble rather than adding to it.
                        if (vibrationTimer > 0)
                        {
                            vibrationTimer--;

                            if (vibrationTimer == 0)
                                GamePad.SetVibration(playerInput, 0, 0);
                        }

                        if (!gameOver)
                        {
                            // recharge is the player's weapon cooldown. It is decreased here,
                            // before the fire check further down, so after firing with a recharge
                            // of 30 the next shot can go out on the 30th update.
                            if (recharge > 0)
                                recharge--;

                            if (hull > 100)
                                hull = 0;
                        }

                        // While the hull is damaged, the Hull hint is shown the first time it is
                        // 50 or less with no other hint up. hullWarning latches after that and
                        // nothing in this method clears it, so here the warning is raised once.
                        if (hull < 100)
                        {
                            if ((hull <= 50 && hintText == "None") && !hullWarning)
                            {
                                hintText = "Hull";
                                hintTimer = 510;

                                hullWarning = true;
                            }

                            // Destruction happens on the first update with hull at 0 and gameOver
                            // still false. Hits are applied in the projectile section later in an
                            // update, so a hit that empties the hull is turned into this explosion
                            // on the following update; setting gameOver keeps it from repeating.
                            if (hull == 0 && !gameOver)
                            {
                                sfxExplosion_Player.Play(sfxVolume, 0, 0);

                                // Four 64-pixel explosions are laid across the saucer at X offsets
                                // 0, 32, 64 and 96, matching its 128-pixel width, all at
                                // mid-height Y + 16. Each loop takes the first free pooled
                                // explosion and breaks; if the pool has no free slot that
                                // explosion is skipped.
                                foreach (Explosion explosion in explosions)
                                    if (!explosion.alive)
                                    {
                                        explosion.alive = true;
                                        explosion.frame = 0;
                                        // Next(0, 627) gives 0 to 626, so dividing by 100 gives a
                                        // rotation from 0 to 6.26 radians, just short of a full
                                        // turn.
                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;
                                        explosion.position = new Vector2(saucerXY.X, saucerXY.Y + 16);
                                        explosion.graphic = gfxExplosion_64;
                                        explosion.timer_A = 2;
                                        // timer_B stores the reload value for timer_A. The
                                        // explosion loop advances a frame when timer_A is 0 and
                                        // then reloads it, so a timer_A of 2 means one frame per
                                        // three updates and the 16-frame animation lasts 48
                                        // updates.
                                        explosion.timer_B = explosion.timer_A;
                                        break;
                                    }

                                foreach (Explosion explosion in explosions)
                                    if (!explosion.alive)
                                    {
                                        explosion.alive = true;
                                        explosion.frame = 0;
                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;
                                        explosion.position = new Vector2(saucerXY.X + 32, saucerXY.Y + 16);
                                        explosion.graphic = gfxExplosion_64;
                                        explosion.timer_A = 2;
                                        explosion.timer_B = explosion.timer_A;
                                        break;
                                    }

                                foreach (Explosion explosion in explosions)
                                    if (!explosion.alive)
                                    {
                                        explosion.alive = true;
                                        explosion.frame = 0;
                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;
                                        explosion.position = new Vector2(saucerXY.X + 64, saucerXY.Y + 16);
                                        explosion.graphic = gfxExplosion_64;
                                        explosion.timer_A = 2;
                                        explosion.timer_B = explosion.timer_A;
                                        break;
                                    }

                                foreach (Explosion explosion in explosions)
                                    if (!explosion.alive)
                                    {
                                        explosion.alive = true;
                                        explosion.frame = 0;
                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;
                                        explosion.position = new Vector2(saucerXY.X + 96, saucerXY.Y + 16);
                                        explosion.graphic = gfxExplosion_64;
                                        explosion.timer_A = 2;
                                        explosion.timer_B = explosion.timer_A;
                                        break;
                                    }

                                // The powers are switched off and their sound loops stopped, while
                                // the helicopter and tank loops keep running until the end of the
                                // game-over fade stops them.
                                aimAssist = false;
                                autoRepair = false;
                                beamWeapon = false;
                                shield = false;
                                tractorBeam = false;

                                if (sfiAutorepair.State == SoundState.Playing)
                                    sfiAutorepair.Stop();

                                if (sfiBeam.State == SoundState.Playing)
                                    sfiBeam.Stop();

                                if (sfiInvulnerability.State == SoundState.Playing)
                                    sfiInvulnerability.Stop();

                                if (sfiTractor.State == SoundState.Playing)
                                    sfiTractor.Stop();

                                gameOver = true;

                                // Full-strength rumble for 60 updates marks the explosion and
                                // power is zeroed; regeneration needs hull above 0 and sits in a
                                // section skipped after game over, so power stays at 0 from here.
                                GamePad.SetVibration(playerInput, 1, 1);

                                vibrationTimer = 60;

                                power = 0;
                            }

                            // damage is half the missing hull by integer division: a hull of 40
                            // gives (100 - 40) / 2 = 30, and a hull of 99 gives 0. It is
                            // recomputed only while hull is below 100, and repair runs later in
                            // the update, so a hull repaired from 99 to 100 keeps the 0 computed
                            // at 99.
                            damage = (byte)((100 - hull) / 2);
                            damageFrame = (byte)diceRoll.Next(0, 8);
                        }

                        // Enemy spawning starts only once the level has taken damage. Each time
                        // gameTimer reaches 0, a roll of 1 to 100 spawns something when it is at
                        // most damage_Percent, so at 30% damage about three checks in ten produce
                        // a spawn.
                        if (damage_Percent > 0)
                        {
                            if (gameTimer == 0)
                            {
                                chance = diceRoll.Next(1, 101);

                                if (chance <= damage_Percent)
                                {
                                    // The kind is drawn from 0 to 5: 0 or 1 gives a helicopter, 2
                                    // a tank and 3 to 5 a soldier, for odds of 2, 1 and 3 in 6.
                                    // Each kind takes the first dead object in its pool, and if
                                    // the pool has none free, nothing is spawned.
                                    chance = diceRoll.Next(0, 6);

                                    if (chance < 2)
                                    {
                                        foreach (Helicopter newHelicopter in helicopters)
                                            if (!newHelicopter.alive)
                                            {
                                                // The chance of the stronger variant rises with the
                                                // level: level 1 forces chance to 1 so only Green
                                                // appears, level 2 rolls 1 in 8, level 3 1 in 4, and
                                                // any later level 1 in 2. A 0 makes a Black
                                                // helicopter.
                                                if (gameLevel == 1)
                                                    chance = 1;
                                                else if (gameLevel == 2)
                                                    chance = diceRoll.Next(0, 8);
                                                else if (gameLevel == 3)
                                                    chance = diceRoll.Next(0, 4);
                                                else
                                                    chance = diceRoll.Next(0, 2);

                                                if (chance == 0)
                                                    newHelicopter.type = "Black";
                                                else
                                                    newHelicopter.type = "Green";

                                                // Black helicopters get 6 health plus 6 shield
                                                // points, which absorb hits before health does;
                                                // Green ones get 4 health.
                                                if (newHelicopter.type == "Black")
                                                {
                                                    newHelicopter.health = 6;
                                                    newHelicopter.shield = 6;
                                                }
                                                else
                                                    newHelicopter.health = 4;

                                                // New enemies appear 1280 pixels to the left or
                                                // right of the saucer on a coin flip, so they start
                                                // off screen and fly in. Helicopters start at Y 128,
                                                // the top of the saucer's movement range.
                                                chance = diceRoll.Next(0, 2);

                                                if (chance == 0)
                                                    newHelicopter.position.X = saucerXY.X - 1280;
                                                else
                                                    newHelicopter.position.X = saucerXY.X + 1280;

                                                newHelicopter.position.Y = 128;

                                                // bounds_Hit is a 58×25 box inset 3 pixels from the
                                                // left and is used for projectile hits; bounds_Nav
                                                // is the full 64×32 box used to keep helicopters
                                                // from overlapping one another. The same pair is
                                                // rebuilt after every move below.
                                                newHelicopter.bounds_Hit = new Rectangle((int)newHelicopter.position.X + 3, (int)newHelicopter.position.Y, 58, 25);
                                                newHelicopter.bounds_Nav = new Rectangle((int)newHelicopter.position.X, (int)newHelicopter.position.Y, 64, 32);

                                                // X + 64 is the saucer's horizontal centre, since
                                                // its bounds are 128 wide; a helicopter whose left
                                                // edge lies past that faces left.
                                                if (newHelicopter.position.X > saucerXY.X + 64)
                                                    newHelicopter.facing = "Left";
                                                else
                                                    newHelicopter.facing = "Right";

                                                newHelicopter.recharge = 0;

                                                newHelicopter.alive = true;

                                                // A spawn that would overlap a live helicopter's nav
                                                // box is cancelled by clearing alive again, which
                                                // leaves the slot free. The outer loop still breaks
                                                // afterwards, so at most one spawn is attempted per
                                                // roll even when other slots are free. The ID test
                                                // keeps the new helicopter from matching itself.
                                                foreach (Helicopter helicopter in helicopters)
                                                    if (helicopter.alive && helicopter.ID != newHelicopter.ID)
                                                        if (newHelicopter.bounds_Nav.Intersects(helicopter.bounds_Nav))
                                                        {
                                                            newHelicopter.alive = false;
                                                            break;
                                                        }

                                                // shieldFlare is cleared whether or not the spawn
                                                // survived, so a reused slot does not start with the
                                                // previous helicopter's flare showing.
                                                newHelicopter.shieldFlare = false;
                                                break;
                                            }
                                    }
                                    else if (chance == 2)
                                    {
                                        foreach (Tank newTank in tanks)
                                            if (!newTank.alive)
                                            {
                                                // Tanks use the same level-based odds; a 0 makes a
                                                // Blue tank with 16 health, anything else a Green
                                                // one with 8.
                                                if (gameLevel == 1)
                                                    chance = 1;
                                                else if (gameLevel == 2)
                                                    chance = diceRoll.Next(0, 8);
                                                else if (gameLevel == 3)
                                                    chance = diceRoll.Next(0, 4);
                                                else
                                                    chance = diceRoll.Next(0, 2);

                                                if (chance == 0)
                                                    newTank.type = "Blue";
                                                else
                                                    newTank.type = "Green";

                                                if (newTank.type == "Blue")
                                                    newTank.health = 16;
                                                else
                                                    newTank.health = 8;

                                                chance = diceRoll.Next(0, 2);

                                                if (chance == 0)
                                                    newTank.position.X = saucerXY.X - 1280;
                                                else
                                                    newTank.position.X = saucerXY.X + 1280;

                                                // Tanks sit at Y 544, the ground line that civilians
                                                // and soldiers also fall to. The hit box is 55×21,
                                                // starting 4 right and 11 down, and cannonPOS at
                                                // (31, 14) from the corner is where shots leave; the
                                                // tank loop recomputes it after each move.
                                                newTank.position.Y = 544;

                                                newTank.bounds_Hit = new Rectangle((int)newTank.position.X + 4, (int)newTank.position.Y + 11, 55, 21);
                                                newTank.bounds_Nav = new Rectangle((int)newTank.position.X, (int)newTank.position.Y, 64, 32);

                                                newTank.cannonPOS = new Vector2(newTank.position.X + 31, newTank.position.Y + 14);

                                                newTank.recharge = 0;

                                                newTank.alive = true;

                                                // The overlap check and the single attempt per roll
                                                // work as for helicopters, and firing is cleared so
                                                // a reused slot does not start with the previous
                                                // tank's flag set.
                                                foreach (Tank tank in tanks)
                                                    if (tank.alive && tank.ID != newTank.ID)
                                                        if (newTank.bounds_Nav.Intersects(tank.bounds_Nav))
                                                        {
                                                            newTank.alive = false;
                                                            break;
                                                        }

                                                newTank.firing = false;
                                                break;
                                            }
                                    }
                                    else
                                    {
                                        foreach (Soldier newSoldier in soldiers)
                                            if (!newSoldier.alive)
                                            {
                                                // Soldiers use the same level odds, with 0 giving
                                                // Blue. Each soldier has 1 health and the smallest
                                                // friendly damage is 2, so any friendly projectile
                                                // that hits one kills it.
                                                if (gameLevel == 1)
                                                    chance = 1;
                                                else if (gameLevel == 2)
                                                    chance = diceRoll.Next(0, 8);
                                                else if (gameLevel == 3)
                                                    chance = diceRoll.Next(0, 4);
                                                else
                                                    chance = diceRoll.Next(0, 2);

                                                if (chance == 0)
                                                    newSoldier.type = "Blue";
                                                else
                                                    newSoldier.type = "Green";

                                                newSoldier.health = 1;

                                                chance = diceRoll.Next(0, 2);

                                                if (chance == 0)
                                                    newSoldier.position.X = saucerXY.X - 1280;
                                                else
                                                    newSoldier.position.X = saucerXY.X + 1280;

                                                newSoldier.position.Y = 544;

                                                // The soldier hit box is a narrow 9×20 strip inside
                                                // its 32×32 nav box, offset 11 right and 12 down.
                                                newSoldier.bounds_Hit = new Rectangle((int)newSoldier.position.X + 11, (int)newSoldier.position.Y + 12, 9, 20);
                                                newSoldier.bounds_Nav = new Rectangle((int)newSoldier.position.X, (int)newSoldier.position.Y, 32, 32);

                                                // A roll of 0 to 2 arms two soldiers in three with a
                                                // Gun and one in three with a Rocket; the armament
                                                // decides which projectile the soldier fires later.
                                                chance = diceRoll.Next(0, 3);

                                                newSoldier.recharge = 0;

                                                if (chance < 2)
                                                    newSoldier.armament = "Gun";
                                                else
                                                    newSoldier.armament = "Rocket";

                                                if (newSoldier.armament == "Gun")
                                                    newSoldier.armamentPOS = new Vector2(newSoldier.position.X + 16, newSoldier.position.Y + 16);
                                                else
                                                    newSoldier.armamentPOS = new Vector2(newSoldier.position.X + 16, newSoldier.position.Y + 16);

                                                if (newSoldier.position.X > saucerXY.X + 64)
                                                    newSoldier.facing = "Left";
                                                else
                                                    newSoldier.facing = "Right";

                                                newSoldier.alive = true;

                                                foreach (Soldier soldier in soldiers)
                                                    if (soldier.alive && soldier.ID != newSoldier.ID)
                                                        if (newSoldier.bounds_Nav.Intersects(soldier.bounds_Nav))
                                                        {
                                                            newSoldier.alive = false;
                                                            break;
                                                        }

                                                break;
                                            }
                                    }
                                }

                                // gameTimer is refilled after every check, spawn or not, with 300
                                // divided by gameLevel: 300 updates on level 1, 150 on level 2 and
                                // 100 on level 3, so spawn checks come more often on later levels.
                                gameTimer = 300;
                                gameTimer /= gameLevel;
                            }
                            else
                                gameTimer--;
                        }

                        // The hint countdown and all player input are handled only while the
                        // saucer is alive and not jumping.
                        if (!gameOver && !levelJump)
                        {
                            #region [Hint]
                            // hintTimer counts down one per update. When it expires, the tutorial
                            // hints follow the chain Move, Aim, Fire, Weapons, each given 510
                            // updates, while any other hint such as Hull, Power, Shield or Jump is
                            // simply cleared. Acting on a hint moves the chain on early: moving
                            // the stick while Move shows switches to Aim at once.
                            if (hintTimer > 0)
                            {
                                hintTimer--;

                                if (hintTimer == 0)
                                {
                                    if (hintText == "Move")
                                    {
                                        hintText = "Aim";
                                        hintTimer = 510;
                                    }
                                    else if (hintText == "Aim")
                                    {
                                        hintText = "Fire";
                                        hintTimer = 510;
                                    }
                                    else if (hintText == "Fire")
                                    {
                                        hintText = "Weapons";
                                        hintTimer = 510;
                                    }
                                    else
                                        hintText = "None";
                                }
                                else
                                {
                                    // While a hint is up, its text colour flickers through the
                                    // same five orange shades used for the fading text.
                                    chance = diceRoll.Next(0, 5);

                                    if (chance == 0)
                                        textFlare = new Color(255, 128, 0);
                                    else if (chance == 1)
                                        textFlare = new Color(255, 143, 32);
                                    else if (chance == 2)
                                        textFlare = new Color(223, 112, 0);
                                    else if (chance == 3)
                                        textFlare = new Color(255, 159, 64);
                                    else
                                        textFlare = new Color(191, 96, 0);
                                }
                            }
                            #endregion

                            #region [Pause]
                            // Start pauses only on its press edge: it must be down now and up in
                            // playerPrevious, so holding Start does not pause and unpause on
                            // alternating updates. pauseFrame gets a random value from 0 to 6.
                            if (GamePad.GetState(playerInput).Buttons.Start == ButtonState.Pressed && playerPrevious.Buttons.Start == ButtonState.Released)
                                if (!gameOver)
                                {
                                    GamePad.SetVibration(playerInput, 0, 0);

                                    aimAssist = false;
                                    paused = true;

                                    pauseFrame = (byte)diceRoll.Next(0, 7);
                                }
                            #endregion

                            #region [Jump]
                            // Clicking both sticks at once starts the level jump, but only when
                            // damage_Percent has reached level_Percent. The test is not
                            // edge-triggered, yet it cannot repeat, because once levelJump is set
                            // this whole section is skipped. Every power is switched off and its
                            // sound loop stopped on the spot so nothing keeps running into the
                            // departure.
                            if (GamePad.GetState(playerInput).Buttons.LeftStick == ButtonState.Pressed && GamePad.GetState(playerInput).Buttons.RightStick == ButtonState.Pressed)
                            {
                                if (damage_Percent >= level_Percent)
                                {
                                    if (hintText == "Jump")
                                    {
                                        hintText = "None";
                                        hintTimer = 0;
                                    }

                                    sfxLevelJump.Play(sfxVolume, 0, 0);

                                    levelJump = true;

                                    if (sfiAutorepair.State == SoundState.Playing)
                                        sfiAutorepair.Stop();

                                    aimAssist = false;
                                    autoRepair = false;

                                    if (sfiBeam.State == SoundState.Playing)
                                        sfiBeam.Stop();

                                    beamWeapon = false;

                                    if (sfiInvulnerability.State == SoundState.Playing)
                                        sfiInvulnerability.Stop();

                                    shield = false;

                                    if (sfiTractor.State == SoundState.Playing)
                                        sfiTractor.Stop();

                                    tractorBeam = false;
                                }
                            }
                            #endregion

                            #region [Weapon]
                            // Face buttons select the weapon and set drain, the power a shot
                            // needs: A Bolt 2, B Pulse 4, X Minibolt 1, Y Beam 1. The buttons are
                            // tested in that order and not exclusively, so holding A and Y
                            // together leaves Beam selected. Choosing a different weapon dismisses
                            // the Weapons hint.
                            if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed)
                                if (weapon != "Bolt")
                                {
                                    if (hintText == "Weapons")
                                    {
                                        hintText = "None";
                                        hintTimer = 0;
                                    }

                                    drain = 2;

                                    weapon = "Bolt";
                                }

                            if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed)
                                if (weapon != "Pulse")
                                {
                                    if (hintText == "Weapons")
                                    {
                                        hintText = "None";
                                        hintTimer = 0;
                                    }

                                    drain = 4;

                                    weapon = "Pulse";
                                }

                            if (GamePad.GetState(playerInput).Buttons.X == ButtonState.Pressed)
                                if (weapon != "Minibolt")
                                {
                                    if (hintText == "Weapons")
                                    {
                                        hintText = "None";
                                        hintTimer = 0;
                                    }

                                    drain = 1;

                                    weapon = "Minibolt";
                                }

                            if (GamePad.GetState(playerInput).Buttons.Y == ButtonState.Pressed)
                                if (weapon != "Beam")
                                {
                                    if (hintText == "Weapons")
                                    {
                                        hintText = "None";
                                        hintTimer = 0;
                                    }

                                    drain = 1;

                                    weapon = "Beam";
                                }
                            #endregion

                            #region [Move_Up_Down]
                            // Vertical movement uses a 0.1 dead zone. Stick Y is positive when
                            // pushed up while screen Y grows downward, so a negative stick value
                            // moves the saucer down by 2. The saucer is kept between Y 128 and
                            // 480, and a down input wins over an up input in the same update.
                            if (GamePad.GetState(playerInput).ThumbSticks.Left.Y < -0.1 || GamePad.GetState(playerInput).DPad.Down == ButtonState.Pressed)
                            {
                                if (hintText == "Move")
                                {
                                    hintText = "Aim";
                                    hintTimer = 510;
                                }

                                saucerXY.Y += 2;

                                if (saucerXY.Y > 480)
                                    saucerXY.Y = 480;
                            }
                            else if (GamePad.GetState(playerInput).ThumbSticks.Left.Y > 0.1 || GamePad.GetState(playerInput).DPad.Up == ButtonState.Pressed)
                            {
                                if (hintText == "Move")
                                {
                                    hintText = "Aim";
                                    hintTimer = 510;
                                }

                                saucerXY.Y -= 2;

                                if (saucerXY.Y < 128)
                                    saucerXY.Y = 128;
                            }
                            #endregion

                            #region [Move_Left_Right]
                            // tractorMove records how far the saucer actually moved sideways this
                            // update, 0 when idle or blocked, so the tractor beam can drag
                            // captured people along with it. barrier is set when the saucer
                            // presses against an end of the playfield.
                            tractorMove = 0;

                            barrier = false;

                            if (GamePad.GetState(playerInput).ThumbSticks.Left.X < -0.1 || GamePad.GetState(playerInput).DPad.Left == ButtonState.Pressed)
                            {
                                if (hintText == "Move")
                                {
                                    hintText = "Aim";
                                    hintTimer = 510;
                                }

                                saucerXY.X -= 2;

                                // X is held between 640 and 12096. Pushing past an end clamps the
                                // saucer, records which end was hit and leaves tractorMove at 0:
                                // from X 641, moving left gives 639, which is clamped to 640 with
                                // the Left barrier shown. From 642 the move lands exactly on 640
                                // and counts as a normal step of -2.
                                if (saucerXY.X < 640)
                                {
                                    barrierEnd = "Left";

                                    barrier = true;

                                    saucerXY.X = 640;
                                }
                                else
                                    tractorMove = -2;
                            }
                            else if (GamePad.GetState(playerInput).ThumbSticks.Left.X > 0.1 || GamePad.GetState(playerInput).DPad.Right == ButtonState.Pressed)
                            {
                                if (hintText == "Move")
                                {
                                    hintText = "Aim";
                                    hintTimer = 510;
                                }

                                saucerXY.X += 2;

                                if (saucerXY.X > 12096)
                                {
                                    barrierEnd = "Right";

                                    barrier = true;

                                    saucerXY.X = 12096;
                                }
                                else
                                    tractorMove = 2;
                            }

                            // The barrier effect gets a random frame from 0 to 7 on each update it
                            // shows.
                            if (barrier)
                                barrierFrame = (byte)diceRoll.Next(0, 8);

                            // The saucer's 128×32 bounds are rebuilt after movement so every
                            // collision test later in this update uses the new position. The
                            // camera then follows the saucer's horizontal centre; its Y is left
                            // unchanged here.
                            bounds = new Rectangle((int)saucerXY.X, (int)saucerXY.Y, 128, 32);
                            #endregion

                            cameraXY.X = saucerXY.X + 64;

                            #region [Aim]
                            // Aiming uses the right stick with the same 0.1 dead zone on either
                            // axis. Stick Y is negated because it points up while screen angles
                            // grow downward: pushing straight up gives Atan2(-1, 0) = -π/2, which
                            // points at the top of the screen. trajectory keeps its last value
                            // when the stick is released, so shots keep going the way the player
                            // last aimed.
                            if (GamePad.GetState(playerInput).ThumbSticks.Right.X > 0.1 || GamePad.GetState(playerInput).ThumbSticks.Right.X < -0.1 || GamePad.GetState(playerInput).ThumbSticks.Right.Y > 0.1 || GamePad.GetState(playerInput).ThumbSticks.Right.Y < -0.1)
                            {
                                if (hintText == "Aim")
                                {
                                    hintText = "Fire";
                                    hintTimer = 510;
                                }

                                aimAssist = true;

                                trajectory = (float)Math.Atan2(-GamePad.GetState(playerInput).ThumbSticks.Right.Y, GamePad.GetState(playerInput).ThumbSticks.Right.X);
                                aimRotation = trajectory;
                            }
                            else
                                aimAssist = false;
                            #endregion

                            #region [Auto_Repair]
                            // Holding the right bumper repairs the hull while it is below 100 and
                            // power remains. autoRepairTimer counts down from 8 and repairs when
                            // it reaches 0, so one hull point costs one power every 9 held
                            // updates. Letting go resets the timer, so a fresh press waits the
                            // full 9 updates for its first point, and powerUsage holds off power
                            // regeneration while repairing.
                            if (GamePad.GetState(playerInput).Buttons.RightShoulder == ButtonState.Pressed && hull < 100 && power > 0)
                            {
                                if (hintText == "Hull")
                                {
                                    hintText = "None";
                                    hintTimer = 0;
                                }

                                autoRepair = true;
                                powerUsage = true;

                                repairFrame = (byte)diceRoll.Next(0, 5);

                                if (autoRepairTimer == 0)
                                {
                                    hull += 1;

                                    if (hull > 100)
                                        hull = 100;

                                    power -= 1;

                                    autoRepairTimer = 8;
                                }
                                else
                                    autoRepairTimer--;
                            }
                            else
                            {
                                autoRepair = false;
                                autoRepairTimer = 8;
                            }

                            // The looping sound follows the flag: it is started only when stopped
                            // and stopped only when playing, so it is not restarted on each
                            // update. The shield, tractor and beam loops below work the same way.
                            if (autoRepair)
                            {
                                if (sfiAutorepair.State == SoundState.Stopped)
                                    sfiAutorepair.Play();
                            }
                            else
                            {
                                if (sfiAutorepair.State == SoundState.Playing)
                                    sfiAutorepair.Stop();
                            }
                            #endregion

                            #region [Shield]
                            // The shield is held with the left trigger and needs power above 0. It
                            // costs one power every 31 updates, as shieldTimer counts 30 down to
                            // 0, charges and refills. shieldTimer is not reset on release, so a
                            // partly run countdown carries over to the next use. While the shield
                            // is up, hostile projectiles that reach the saucer are destroyed
                            // without touching the hull.
                            if (GamePad.GetState(playerInput).Triggers.Left > 0.1 && power > 0)
                            {
                                if (hintText == "Shield")
                                {
                                    hintText = "None";
                                    hintTimer = 0;
                                }

                                shield = true;
                                shieldFrame = (byte)diceRoll.Next(0, 8);
                            }
                            else
                                shield = false;

                            if (shield)
                            {
                                powerUsage = true;

                                if (shieldTimer == 0)
                                {
                                    power -= 1;
                                    shieldTimer = 30;
                                }
                                else
                                    shieldTimer--;
                            }

                            if (shield)
                            {
                                tractorFrame = (byte)diceRoll.Next(0, 8);

                                if (sfiInvulnerability.State == SoundState.Stopped)
                                    sfiInvulnerability.Play();
                            }
                            else
                            {
                                if (sfiInvulnerability.State == SoundState.Playing)
                                    sfiInvulnerability.Stop();
                            }
                            #endregion

                            #region [Tractor_Beam]
                            // The tractor beam is held with the left bumper and uses no power. It
                            // has two columns below the saucer, both 432 tall from mid-height:
                            // tractorBounds_A is a 6-pixel strip at X + 61 around the saucer's
                            // centre, and tractorBounds_B spans the full 128-pixel width. People
                            // inside A are lifted; those only in B are pulled sideways toward the
                            // centre.
                            if (GamePad.GetState(playerInput).Buttons.LeftShoulder == ButtonState.Pressed)
                            {
                                if (hintText == "Power")
                                {
                                    hintText = "None";
                                    hintTimer = 0;
                                }

                                tractorBeam = true;

                                tractorBounds_A = new Rectangle((int)saucerXY.X + 61, (int)saucerXY.Y + 16, 6, 432);
                                tractorBounds_B = new Rectangle((int)saucerXY.X, (int)saucerXY.Y + 16, 128, 432);
                            }
                            else
                                tractorBeam = false;

                            if (tractorBeam)
                            {
                                tractorFrame = (byte)diceRoll.Next(0, 8);

                                if (sfiTractor.State == SoundState.Stopped)
                                    sfiTractor.Play();
                            }
                            else
                            {
                                if (sfiTractor.State == SoundState.Playing)
                                    sfiTractor.Stop();
                            }
                            #endregion

                            #region [Fire]
                            // A shot needs the right trigger, at least drain power and a finished
                            // cooldown. The first free projectile in the pool is used; if none is
                            // free no shot is made and no power is spent, because the cost is
                            // charged inside the loop. Each player shot starts at the saucer's
                            // centre and travels along trajectory.
                            if (GamePad.GetState(playerInput).Triggers.Right > 0.1 && power >= drain && recharge == 0)
                            {
                                if (hintText == "Fire")
                                {
                                    hintText = "Weapons";
                                    hintTimer = 510;
                                }

                                foreach (Projectile projectile in projectiles)
                                    if (!projectile.alive)
                                    {
                                        // friendly marks the shot as the player's, so the
                                        // projectile loop tests it against people, enemies and
                                        // tiles and not against the saucer; name carries the
                                        // weapon so the loop picks the matching motion, hit box
                                        // and impact effect.
                                        projectile.alive = true;
                                        projectile.friendly = true;

                                        projectile.name = weapon;

                                        projectile.position.X = saucerXY.X + 64;
                                        projectile.position.Y = saucerXY.Y + 16;

                                        projectile.rotation = trajectory;

                                        // Bolt costs 2, deals 4, moves 9 pixels per update and
                                        // cools for 30. Minibolt costs 1, deals 2, moves 10 and
                                        // cools for 15, with its sound played at pitch 1, an
                                        // octave higher. Pulse costs 4, deals 8, moves 8 and cools
                                        // for 45, and its 16×16 box starts 4 pixels up and left of
                                        // the shot's position.
                                        if (weapon == "Bolt")
                                        {
                                            power -= drain;

                                            sfxBolt.Play(sfxVolume, 0, 0);

                                            projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 16, 16);

                                            projectile.damage = 4;

                                            projectile.graphic = gfxBolt;

                                            projectile.speed = 9;

                                            recharge = 30;
                                        }
                                        else if (weapon == "Minibolt")
                                        {
                                            power -= drain;

                                            sfxBolt.Play(sfxVolume, 1, 0);

                                            projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 8, 8);

                                            projectile.damage = 2;

                                            projectile.graphic = gfxMinibolt;

                                            projectile.speed = 10;

                                            recharge = 15;
                                        }
                                        else if (weapon == "Pulse")
                                        {
                                            power -= drain;

                                            sfxPulse.Play(sfxVolume, 0, 0);

                                            projectile.bounds = new Rectangle((int)projectile.position.X - 4, (int)projectile.position.Y - 4, 16, 16);

                                            projectile.damage = 8;

                                            projectile.graphic = gfxPulse;

                                            projectile.speed = 8;

                                            recharge = 45;
                                        }
                                        else if (weapon == "Beam")
                                        {
                                            // Beam shots are invisible 12×12 hit boxes moving 32
                                            // pixels per update with a cooldown of 8, so one
                                            // leaves every 8 updates while fire is held. This
                                            // branch charges nothing per shot: the beam's cost is
                                            // taken by the continuous drain below.
                                            projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 12, 12);

                                            projectile.damage = 2;

                                            projectile.graphic = null;

                                            projectile.speed = 32;

                                            recharge = 8;
                                        }

                                        // Velocity is the unit vector of trajectory scaled by
                                        // speed: a Bolt aimed at 0 radians gets (9, 0), and one
                                        // aimed straight down at π/2 gets about (0, 9).
                                        projectile.velocity = new Vector2((float)Math.Cos(trajectory), (float)Math.Sin(trajectory)) * projectile.speed;

                                        break;
                                    }
                            }

                            // Holding fire with Beam keeps the beam on while power lasts. One
                            // power is taken every 9 updates through beamTimer, powerUsage pauses
                            // regeneration, and beamColor is redrawn from five yellow shades on
                            // each update. When the trigger is released or power runs out,
                            // beamWeapon drops to false and the projectile loop retires any Beam
                            // shots still in flight.
                            if (GamePad.GetState(playerInput).Triggers.Right > 0.1 && weapon == "Beam" && power > 0)
                            {
                                if (beamTimer == 0)
                                {
                                    power -= 1;

                                    beamTimer = 8;
                                }
                                else
                                    beamTimer--;

                                powerUsage = true;

                                beamWeapon = true;
                                beamRotation = trajectory;

                                chance = diceRoll.Next(0, 5);

                                if (chance == 0)
                                    beamColor = new Color(255, 255, 0);
                                else if (chance == 1)
                                    beamColor = new Color(255, 223, 0);
                                else if (chance == 2)
                                    beamColor = new Color(223, 255, 0);
                                else if (chance == 3)
                                    beamColor = new Color(255, 191, 0);
                                else
                                    beamColor = new Color(191, 255, 0);
                            }
                            else
                                beamWeapon = false;

                            if (beamWeapon)
                            {
                                if (sfiBeam.State == SoundState.Stopped)
                                    sfiBeam.Play();
                            }
                            else
                            {
                                if (sfiBeam.State == SoundState.Playing)
                                    sfiBeam.Stop();
                            }
                            #endregion

                            #region [Power]
                            // Power regenerates while it is below 100 and the hull is intact:
                            // powerTimer counts 15 down to 0 and then adds a point, one point
                            // every 16 updates. The first time power is 50 or less with no hint
                            // showing, a Power hint is shown for 255 updates, half the usual 510,
                            // and powerWarning latches it.
                            if (power < 100 && hull > 0)
                            {
                                if ((power <= 50 && hintText == "None") && !powerWarning)
                                {
                                    hintText = "Power";
                                    hintTimer = 255;

                                    powerWarning = true;
                                }

                                if (powerTimer == 0)
                                {
                                    power += 1;
                                    powerTimer = 15;
                                }
                                else
                                    powerTimer--;
                            }
                            else
                            {
                                // At full power, or with the hull at 0, powerTimer is topped back
                                // up to 15, so regeneration after the next spend waits a full
                                // period.
                                if (powerTimer < 15)
                                    powerTimer = 15;
                            }

                            // Continuous use this update (repair, shield or beam) restarts the
                            // regeneration countdown. Bolt, Minibolt and Pulse shots do not set
                            // powerUsage, so firing them does not delay regeneration. The flag is
                            // cleared at the end so each update starts without it.
                            if (powerTimer < 15 && powerUsage)
                                powerTimer = 15;

                            powerUsage = false;
                            #endregion
                        }

                        foreach (Civilian civilian in civilians) //Use ramming to get power back!
                        {
                            if (civilian.alive)
                            {
                                // Ramming a civilian with the saucer's bounds gives 10 power,
                                // capped at 100, a half-strength rumble for 30 updates, and kills
                                // it. This loop sits outside the gameOver check and so runs after
                                // game over too, although bounds is then no longer rebuilt.
                                if (civilian.bounds_Hit.Intersects(bounds))
                                {
                                    sfxSawblade.Play(sfxVolume, 0, 0);

                                    GamePad.SetVibration(playerInput, 0.5f, 0.5f);
                                    vibrationTimer = 30;

                                    power += 10;

                                    if (power > 100)
                                        power = 100;

                                    civilian.alive = false;

                                    // chance is reused as a count of 5 to 15 blood drops. Each
                                    // free drop in the pool is armed with a fall speed of 4 to 6
                                    // and a 120-update delay, and the loop stops when the count
                                    // reaches 0 or the pool runs out, whichever comes first.
                                    chance = diceRoll.Next(5, 16);

                                    foreach (Blood bloodDrop in blood)
                                        if (!bloodDrop.alive)
                                        {
                                            bloodDrop.alive = true;

                                            bloodDrop.speed = (byte)diceRoll.Next(4, 7);
                                            bloodDrop.timer = 120;

                                            chance -= 1;

                                            if (chance == 0)
                                                break;
                                        }
                                }
                                else
                                {
                                    // In the narrow lift column the person moves sideways with the
                                    // saucer, rises 4 pixels per update and is nudged 2 pixels
                                    // toward the centre band. The person's centre is X + 16 and
                                    // the band is the saucer's X + 62 to X + 66: with the saucer
                                    // at 1000 and the person at 1030, 1046 is below 1062, so it
                                    // moves right by 2. Lifting continues until the hit box meets
                                    // the saucer's bounds and the ramming branch takes over.
                                    if (tractorBeam && civilian.bounds_Hit.Intersects(tractorBounds_A))
                                    {
                                        civilian.position.X += tractorMove;
                                        civilian.position.Y -= 4;

                                        if (civilian.position.X + 16 < saucerXY.X + 62)
                                            civilian.position.X += 2;
                                        else if (civilian.position.X + 16 > saucerXY.X + 66)
                                            civilian.position.X -= 2;

                                        civilian.bounds_Hit = new Rectangle((int)civilian.position.X + 11, (int)civilian.position.Y + 12, 9, 20);
                                        civilian.bounds_Nav = new Rectangle((int)civilian.position.X, (int)civilian.position.Y, 32, 32);
                                    }
                                    else if (tractorBeam && civilian.bounds_Hit.Intersects(tractorBounds_B))
                                    {
                                        civilian.position.X += tractorMove;

                                        if (civilian.position.X + 16 < saucerXY.X + 62)
                                        {
                                            if (tractorMove == -2)
                                                civilian.position.X += 4;
                                            else
                                                civilian.position.X += 2;
                                        }
                                        else if (civilian.position.X + 16 > saucerXY.X + 66)
                                        {
                                            if (tractorMove == 2)
                                                civilian.position.X -= 4;
                                            else
                                                civilian.position.X -= 2;
                                        }

                                        civilian.bounds_Hit = new Rectangle((int)civilian.position.X + 11, (int)civilian.position.Y + 12, 9, 20);
                                        civilian.bounds_Nav = new Rectangle((int)civilian.position.X, (int)civilian.position.Y, 32, 32);
                                    }
                                    else
                                    {
                                        // Outside the beam a person falls 8 pixels per update to
                                        // the ground line at Y 544 and is clamped there: from Y
                                        // 530 it goes to 538 and then to 544 instead of 546.
                                        if (civilian.position.Y < 544)
                                        {
                                            civilian.position.Y += 8;

                                            if (civilian.position.Y > 544)
                                                civilian.position.Y = 544;

                                            civilian.bounds_Hit = new Rectangle((int)civilian.position.X + 11, (int)civilian.position.Y + 12, 9, 20);
                                            civilian.bounds_Nav = new Rectangle((int)civilian.position.X, (int)civilian.position.Y, 32, 32);
                                        }
                                        else
                                        {
                                            // The walk cycle plays only if the person moved on the
                                            // previous update. Every 7 updates the frame steps
                                            // through 0, 1, 0, 2, 0 and so on, with toggle
                                            // choosing between 1 and 2 after each 0; a person
                                            // standing still is held at frame 0.
                                            if (civilian.moving)
                                            {
                                                if (civilian.timer_A == 0)
                                                {
                                                    if (civilian.frame == 0)
                                                    {
                                                        if (!civilian.toggle)
                                                        {
                                                            civilian.frame = 1;
                                                            civilian.toggle = true;
                                                        }
                                                        else
                                                        {
                                                            civilian.frame = 2;
                                                            civilian.toggle = false;
                                                        }
                                                    }
                                                    else
                                                        civilian.frame = 0;

                                                    civilian.timer_A = 6;
                                                }
                                                else
                                                    civilian.timer_A--;
                                            }
                                            else
                                                civilian.frame = 0;

                                            // moving is cleared here and recomputed from
                                            // previousPOS after the walk, so the animation above
                                            // always uses the previous update's result.
                                            civilian.moving = false;

                                            // timer_B counts down to a random direction change;
                                            // Next(32, 256) gives 32 to 255 updates between turns.
                                            if (civilian.timer_B == 0)
                                            {
                                                if (civilian.facing == "Left")
                                                    civilian.facing = "Right";
                                                else
                                                    civilian.facing = "Left";

                                                civilian.timer_B = (byte)diceRoll.Next(32, 256);
                                            }
                                            else
                                                civilian.timer_B--;

                                            // Civilians walk at their own speed and are kept
                                            // between X 13 and 12787, turning round when they
                                            // reach either limit.
                                            if (civilian.facing == "Left")
                                            {
                                                civilian.position.X -= civilian.speed;

                                                // Clamping and then testing equality turns the
                                                // civilian on the update it reaches the edge: with a
                                                // speed of 2 from X 14, the step to 12 is clamped to
                                                // 13 and the civilian turns to face right.
                                                if (civilian.position.X < 13)
                                                    civilian.position.X = 13;

                                                if (civilian.position.X == 13)
                                                    civilian.facing = "Right";

                                                civilian.bounds_Hit = new Rectangle((int)civilian.position.X + 11, (int)civilian.position.Y + 12, 9, 20);
                                                civilian.bounds_Nav = new Rectangle((int)civilian.position.X, (int)civilian.position.Y, 32, 32);
                                            }
                                            else
                                            {
                                                civilian.position.X += civilian.speed;

                                                if (civilian.position.X > 12787)
                                                    civilian.position.X = 12787;

                                                if (civilian.position.X == 12787)
                                                    civilian.facing = "Left";

                                                civilian.bounds_Hit = new Rectangle((int)civilian.position.X + 11, (int)civilian.position.Y + 12, 9, 20);
                                                civilian.bounds_Nav = new Rectangle((int)civilian.position.X, (int)civilian.position.Y, 32, 32);
                                            }

                                            if (civilian.previousPOS != civilian.position)
                                                civilian.moving = true;

                                            // previousPOS is stored after the walk so the next
                                            // update's moving test compares against this position.
                                            civilian.previousPOS = civilian.position;
                                        }
                                    }
                                }
                            }
                        }

                        // The helicopter engine loop plays while at least one helicopter is alive;
                        // the scan stops at the first live one.
                        helicoptersAlive = false;

                        foreach (Helicopter helicopter in helicopters)
                            if (helicopter.alive)
                            {
                                helicoptersAlive = true;
                                break;
                            }

                        if (helicoptersAlive)
                        {
                            if (sfiHelicopter.State == SoundState.Stopped)
                                sfiHelicopter.Play();
                        }
                        else
                        {
                            if (sfiHelicopter.State == SoundState.Playing)
                                sfiHelicopter.Stop();
                        }

                        foreach (Helicopter helicopter in helicopters)
                            if (helicopter.alive)
                            {
                                // Rotor frames alternate on every second update.
                                if (helicopter.timer == 0)
                                {
                                    if (helicopter.frame == 0)
                                        helicopter.frame = 1;
                                    else
                                        helicopter.frame = 0;

                                    helicopter.timer = 1;
                                }
                                else
                                    helicopter.timer--;

                                // shieldTimer is set to 30 when a helicopter's shield absorbs a
                                // hit; the flare lasts until it runs out, and its frame is redrawn
                                // at random while it shows.
                                if (helicopter.shieldTimer > 0)
                                {
                                    helicopter.shieldTimer--;

                                    if (helicopter.shieldTimer == 0)
                                        helicopter.shieldFlare = false;
                                }

                                if (helicopter.shieldFlare)
                                    helicopter.shieldFrame = (byte)diceRoll.Next(0, 8);

                                // Helicopters hold a position relative to the saucer, closing in
                                // at 2 pixels per update while their left edge is more than 256
                                // right or more than 128 left of the saucer's X, and hovering
                                // otherwise. Each step is applied and then undone if the new nav
                                // box overlaps another live helicopter, so crowded helicopters
                                // queue instead of stacking. Other helicopters are told apart by
                                // position, not by ID.
                                if (helicopter.position.X > saucerXY.X + 256)
                                {
                                    helicopter.position.X -= 2;
                                    helicopter.bounds_Hit = new Rectangle((int)helicopter.position.X + 3, (int)helicopter.position.Y, 58, 25);
                                    helicopter.bounds_Nav = new Rectangle((int)helicopter.position.X, (int)helicopter.position.Y, 64, 32);

                                    foreach (Helicopter other in helicopters)
                                        if (other.alive && other.position != helicopter.position)
                                            if (helicopter.bounds_Nav.Intersects(other.bounds_Nav))
                                            {
                                                helicopter.position.X += 2;
                                                helicopter.bounds_Hit = new Rectangle((int)helicopter.position.X + 3, (int)helicopter.position.Y, 58, 25);
                                                helicopter.bounds_Nav = new Rectangle((int)helicopter.position.X, (int)helicopter.position.Y, 64, 32);
                                                break;
                                            }
                                }
                                else if (helicopter.position.X < saucerXY.X - 128)
                                {
                                    helicopter.position.X += 2;
                                    helicopter.bounds_Hit = new Rectangle((int)helicopter.position.X + 3, (int)helicopter.position.Y, 58, 25);
                                    helicopter.bounds_Nav = new Rectangle((int)helicopter.position.X, (int)helicopter.position.Y, 64, 32);

                                    foreach (Helicopter other in helicopters)
                                        if (other.alive && other.position != helicopter.position)
                                            if (helicopter.bounds_Nav.Intersects(other.bounds_Nav))
                                            {
                                                helicopter.position.X -= 2;
                                                helicopter.bounds_Hit = new Rectangle((int)helicopter.position.X + 3, (int)helicopter.position.Y, 58, 25);
                                                helicopter.bounds_Nav = new Rectangle((int)helicopter.position.X, (int)helicopter.position.Y, 64, 32);
                                                break;
                                            }
                                }

                                // Vertically each helicopter tracks the saucer's Y at 1 pixel per
                                // update, with the same undo when a step would overlap another.
                                if (helicopter.position.Y > saucerXY.Y)
                                {
                                    helicopter.position.Y -= 1;
                                    helicopter.bounds_Hit = new Rectangle((int)helicopter.position.X + 3, (int)helicopter.position.Y, 58, 25);
                                    helicopter.bounds_Nav = new Rectangle((int)helicopter.position.X, (int)helicopter.position.Y, 64, 32);

                                    foreach (Helicopter other in helicopters)
                                        if (other.alive && other.position != helicopter.position)
                                            if (helicopter.bounds_Nav.Intersects(other.bounds_Nav))
                                            {
                                                helicopter.position.Y += 1;
                                                helicopter.bounds_Hit = new Rectangle((int)helicopter.position.X + 3, (int)helicopter.position.Y, 58, 25);
                                                helicopter.bounds_Nav = new Rectangle((int)helicopter.position.X, (int)helicopter.position.Y, 64, 32);
                                                break;
                                            }
                                }
                                else if (helicopter.position.Y < saucerXY.Y)
                                {
                                    helicopter.position.Y += 1;
                                    helicopter.bounds_Hit = new Rectangle((int)helicopter.position.X + 3, (int)helicopter.position.Y, 58, 25);
                                    helicopter.bounds_Nav = new Rectangle((int)helicopter.position.X, (int)helicopter.position.Y, 64, 32);

                                    foreach (Helicopter other in helicopters)
                                        if (other.alive && other.position != helicopter.position)
                                            if (helicopter.bounds_Nav.Intersects(other.bounds_Nav))
                                            {
                                                helicopter.position.Y -= 1;
                                                helicopter.bounds_Hit = new Rectangle((int)helicopter.position.X + 3, (int)helicopter.position.Y, 58, 25);
                                                helicopter.bounds_Nav = new Rectangle((int)helicopter.position.X, (int)helicopter.position.Y, 64, 32);
                                                break;
                                            }
                                }

                                // Facing is measured against the saucer's centre and decides which
                                // side a helicopter's shot leaves from.
                                if (helicopter.position.X > saucerXY.X + 64)
                                    helicopter.facing = "Left";
                                else
                                    helicopter.facing = "Right";

                                #region [Recharge]
                                if (helicopter.recharge > 0)
                                    helicopter.recharge--;

                                // A helicopter fires only when level with the saucer, from 16
                                // above to 48 below its Y, within 640 pixels of it, off cooldown,
                                // and with the hull above 0. The distance is taken between the two
                                // top-left corners.
                                if (helicopter.position.Y >= saucerXY.Y - 16 && helicopter.position.Y <= saucerXY.Y + 48)
                                    if (Vector2.Distance(helicopter.position, saucerXY) <= 640)
                                        if (helicopter.recharge == 0 && hull > 0)
                                        {
                                            foreach (Projectile projectile in projectiles)
                                                if (!projectile.alive)
                                                {
                                                    // Green helicopters fire bullets for 1 damage at 11
                                                    // pixels per update, Black ones minibolts for 2 at
                                                    // 10; both reload in 15 updates. Speed is signed by
                                                    // facing and no velocity is set, because the
                                                    // projectile loop moves these two kinds along X by
                                                    // speed alone. The muzzle is at X - 4 or X + 60 for
                                                    // bullets and X - 8 or X + 56 for minibolts, all at
                                                    // Y + 18.
                                                    if (helicopter.type == "Green")
                                                    {
                                                        sfxBullet.Play(sfxVolume, 0, 0);

                                                        projectile.damage = 1;

                                                        projectile.graphic = gfxBullet;

                                                        projectile.name = "Helicopter Bullet";

                                                        if (helicopter.facing == "Left")
                                                        {
                                                            projectile.position = new Vector2(helicopter.position.X - 4, helicopter.position.Y + 18);
                                                            projectile.speed = -11;
                                                        }
                                                        else
                                                        {
                                                            projectile.position = new Vector2(helicopter.position.X + 60, helicopter.position.Y + 18);
                                                            projectile.speed = 11;
                                                        }

                                                        // Helicopter bullets use a thin 8×1 box, and the
                                                        // projectile loop rebuilds the same size after each
                                                        // move.
                                                        projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 8, 1);

                                                        helicopter.recharge = 15;
                                                    }
                                                    else
                                                    {
                                                        sfxBullet.Play(sfxVolume, 0, 0);

                                                        projectile.damage = 2;

                                                        projectile.graphic = gfxMinibolt;

                                                        projectile.name = "Helicopter Minibolt";

                                                        if (helicopter.facing == "Left")
                                                        {
                                                            projectile.position = new Vector2(helicopter.position.X - 8, helicopter.position.Y + 18);
                                                            projectile.speed = -10;
                                                        }
                                                        else
                                                        {
                                                            projectile.position = new Vector2(helicopter.position.X + 56, helicopter.position.Y + 18);
                                                            projectile.speed = 10;
                                                        }

                                                        projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 16, 2);

                                                        helicopter.recharge = 15;
                                                    }

                                                    // Rotation 0 keeps these shots level, and friendly
                                                    // false means the projectile loop tests them against
                                                    // the saucer only.
                                                    projectile.alive = true;
                                                    projectile.frame = 0;

                                                    projectile.friendly = false;

                                                    projectile.rotation = 0;

                                                    break;
                                                }
                                        }
                                #endregion
                            }

                        // Soldiers follow the same ramming, tractor and falling rules as
                        // civilians, with armamentPOS moved along with the body; only once on the
                        // ground do they walk and shoot.
                        foreach (Soldier soldier in soldiers)
                        {
                            if (soldier.alive)
                            {
                                if (soldier.bounds_Hit.Intersects(bounds))
                                {
                                    sfxSawblade.Play(sfxVolume, 0, 0);

                                    GamePad.SetVibration(playerInput, 0.5f, 0.5f);
                                    vibrationTimer = 30;

                                    power += 10;

                                    if (power > 100)
                                        power = 100;

                                    soldier.alive = false;

                                    chance = diceRoll.Next(5, 16);

                                    foreach (Blood bloodDrop in blood)
                                        if (!bloodDrop.alive)
                                        {
                                            bloodDrop.alive = true;

                                            bloodDrop.speed = (byte)diceRoll.Next(4, 7);
                                            bloodDrop.timer = 120;

                                            chance -= 1;

                                            if (chance == 0)
                                                break;
                                        }
                                }
                                else
                                {
                                    if (tractorBeam && soldier.bounds_Hit.Intersects(tractorBounds_A))
                                    {
                                        soldier.position.X += tractorMove;
                                        soldier.position.Y -= 4;

                                        if (soldier.position.X + 16 < saucerXY.X + 62)
                                            soldier.position.X += 2;
                                        else if (soldier.position.X + 16 > saucerXY.X + 66)
                                            soldier.position.X -= 2;

                                        soldier.bounds_Hit = new Rectangle((int)soldier.position.X + 11, (int)soldier.position.Y + 12, 9, 20);
                                        soldier.bounds_Nav = new Rectangle((int)soldier.position.X, (int)soldier.position.Y, 32, 32);

                                        if (soldier.armament == "Gun")
                                            soldier.armamentPOS = new Vector2(soldier.position.X + 16, soldier.position.Y + 16);
                                        else
                                            soldier.armamentPOS = new Vector2(soldier.position.X + 16, soldier.position.Y + 16);
                                    }
                                    else if (tractorBeam && soldier.bounds_Hit.Intersects(tractorBounds_B))
                                    {
                                        soldier.position.X += tractorMove;

                                        if (soldier.position.X + 16 < saucerXY.X + 62)
                                        {
                                            if (tractorMove == -2)
                                                soldier.position.X += 4;
                                            else
                                                soldier.position.X += 2;
                                        }
                                        else if (soldier.position.X + 16 > saucerXY.X + 66)
                                        {
                                            if (tractorMove == 2)
                                                soldier.position.X -= 4;
                                            else
                                                soldier.position.X -= 2;
                                        }

                                        soldier.bounds_Hit = new Rectangle((int)soldier.position.X + 11, (int)soldier.position.Y + 12, 9, 20);
                                        soldier.bounds_Nav = new Rectangle((int)soldier.position.X, (int)soldier.position.Y, 32, 32);

                                        if (soldier.armament == "Gun")
                                            soldier.armamentPOS = new Vector2(soldier.position.X + 16, soldier.position.Y + 16);
                                        else
                                            soldier.armamentPOS = new Vector2(soldier.position.X + 16, soldier.position.Y + 16);
                                    }
                                    else
                                    {
                                        if (soldier.position.Y < 544)
                                        {
                                            soldier.position.Y += 8;

                                            if (soldier.position.Y > 544)
                                                soldier.position.Y = 544;

                                            soldier.bounds_Hit = new Rectangle((int)soldier.position.X + 11, (int)soldier.position.Y + 12, 9, 20);
                                            soldier.bounds_Nav = new Rectangle((int)soldier.position.X, (int)soldier.position.Y, 32, 32);

                                            if (soldier.armament == "Gun")
                                                soldier.armamentPOS = new Vector2(soldier.position.X + 16, soldier.position.Y + 16);
                                            else
                                                soldier.armamentPOS = new Vector2(soldier.position.X + 16, soldier.position.Y + 16);
                                        }
                                        else
                                        {
                                            // The walk cycle is the same as the civilians', driven
                                            // by soldier.timer.
                                            if (soldier.moving)
                                            {
                                                if (soldier.timer == 0)
                                                {
                                                    if (soldier.frame == 0)
                                                    {
                                                        if (!soldier.toggle)
                                                        {
                                                            soldier.frame = 1;
                                                            soldier.toggle = true;
                                                        }
                                                        else
                                                        {
                                                            soldier.frame = 2;
                                                            soldier.toggle = false;
                                                        }
                                                    }
                                                    else
                                                        soldier.frame = 0;

                                                    soldier.timer = 6;
                                                }
                                                else
                                                    soldier.timer--;
                                            }
                                            else
                                                soldier.frame = 0;

                                            soldier.moving = false;

                                            // On the ground soldiers close in at 1 pixel per
                                            // update, keeping within a band from 256 left to 384
                                            // right of the saucer's X, and undo any step that
                                            // would overlap another live soldier's nav box.
                                            if (soldier.position.X > saucerXY.X + 384)
                                            {
                                                soldier.position.X -= 1;
                                                soldier.bounds_Hit = new Rectangle((int)soldier.position.X + 11, (int)soldier.position.Y + 12, 9, 20);
                                                soldier.bounds_Nav = new Rectangle((int)soldier.position.X, (int)soldier.position.Y, 32, 32);

                                                foreach (Soldier other in soldiers)
                                                    if (other.alive && other.position != soldier.position)
                                                        if (soldier.bounds_Nav.Intersects(other.bounds_Nav))
                                                        {
                                                            soldier.position.X += 1;
                                                            soldier.bounds_Hit = new Rectangle((int)soldier.position.X + 11, (int)soldier.position.Y + 12, 9, 20);
                                                            soldier.bounds_Nav = new Rectangle((int)soldier.position.X, (int)soldier.position.Y, 32, 32);
                                                            break;
                                                        }
                                            }
                                            else if (soldier.position.X < saucerXY.X - 256)
                                            {
                                                soldier.position.X += 1;
                                                soldier.bounds_Hit = new Rectangle((int)soldier.position.X + 11, (int)soldier.position.Y + 12, 9, 20);
                                                soldier.bounds_Nav = new Rectangle((int)soldier.position.X, (int)soldier.position.Y, 32, 32);

                                                foreach (Soldier other in soldiers)
                                                    if (other.alive && other.position != soldier.position)
                                                        if (soldier.bounds_Nav.Intersects(other.bounds_Nav))
                                                        {
                                                            soldier.position.X -= 1;
                                                            soldier.bounds_Hit = new Rectangle((int)soldier.position.X + 11, (int)soldier.position.Y + 12, 9, 20);
                                                            soldier.bounds_Nav = new Rectangle((int)soldier.position.X, (int)soldier.position.Y, 32, 32);
                                                            break;
                                                        }
                                            }

                                            if (soldier.previousPOS != soldier.position)
                                                soldier.moving = true;

                                            soldier.previousPOS = soldier.position;

                                            if (soldier.armament == "Gun")
                                                soldier.armamentPOS = new Vector2(soldier.position.X + 16, soldier.position.Y + 16);
                                            else
                                                soldier.armamentPOS = new Vector2(soldier.position.X + 16, soldier.position.Y + 16);

                                            // rotation is passed through TurnToFace with the
                                            // soldier's position, the saucer's position and 0.1,
                                            // and the result sets both the aim of this soldier's
                                            // shots and their velocity.
                                            soldier.rotation = TurnToFace(soldier.position, saucerXY, soldier.rotation, 0.1f);

                                            if (soldier.position.X > saucerXY.X + 64)
                                                soldier.facing = "Left";
                                            else
                                                soldier.facing = "Right";

                                            #region [Recharge]
                                            if (soldier.recharge > 0)
                                                soldier.recharge--;

                                            // Soldiers fire when within 640 pixels of the saucer,
                                            // off cooldown and with the hull above 0; unlike
                                            // helicopters they need no vertical alignment, since
                                            // their shots are aimed by rotation.
                                            if (Vector2.Distance(soldier.position, saucerXY) <= 640)
                                                if (soldier.recharge == 0 && hull > 0)
                                                {
                                                    foreach (Projectile projectile in projectiles)
                                                        if (!projectile.alive)
                                                        {
                                                            // Green soldiers fire a bullet (1 damage, speed 11,
                                                            // reload 15) or a rocket (6, 8, reload 90); Blue
                                                            // ones fire a minibolt (2, 10, reload 15) or a pulse
                                                            // (8, 8, reload 45). Every shot starts at
                                                            // armamentPOS.
                                                            if (soldier.type == "Green")
                                                            {
                                                                if (soldier.armament == "Gun")
                                                                {
                                                                    sfxBullet.Play(sfxVolume, 0, 0);

                                                                    projectile.damage = 1;

                                                                    projectile.graphic = gfxBullet;

                                                                    projectile.name = "Soldier Bullet";

                                                                    projectile.position = soldier.armamentPOS;

                                                                    projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 8, 8);

                                                                    projectile.speed = 11;

                                                                    soldier.recharge = 15;
                                                                }
                                                                else
                                                                {
                                                                    sfxRocket.Play(sfxVolume, 0, 0);

                                                                    projectile.damage = 6;

                                                                    projectile.graphic = gfxRocket;

                                                                    projectile.name = "Rocket";

                                                                    projectile.position = soldier.armamentPOS;

                                                                    projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 8, 8);

                                                                    projectile.speed = 8;

                                                                    soldier.recharge = 90;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (soldier.armament == "Gun")
                                                                {
                                                                    sfxBolt.Play(sfxVolume, 1, 0);

                                                                    projectile.damage = 2;

                                                                    projectile.graphic = gfxMinibolt;

                                                                    projectile.name = "Soldier Minibolt";

                                                                    projectile.position = soldier.armamentPOS;

                                                                    projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 8, 8);

                                                                    projectile.speed = 10;

                                                                    soldier.recharge = 15;
                                                                }
                                                                else
                                                                {
                                                                    sfxPulse.Play(sfxVolume, 0, 0);

                                                                    projectile.damage = 8;

                                                                    projectile.graphic = gfxPulse;

                                                                    projectile.name = "Soldier Pulse";

                                                                    projectile.position = soldier.armamentPOS;

                                                                    projectile.bounds = new Rectangle((int)projectile.position.X - 4, (int)projectile.position.Y - 4, 16, 16);

                                                                    projectile.speed = 8;

                                                                    soldier.recharge = 45;
                                                                }
                                                            }

                                                            projectile.alive = true;
                                                            projectile.frame = 0;

                                                            projectile.friendly = false;

                                                            projectile.rotation = soldier.rotation;

                                                            // Velocity follows the soldier's rotation, so unlike
                                                            // helicopter shots these can travel at any angle.
                                                            projectile.velocity = new Vector2((float)Math.Cos(projectile.rotation), (float)Math.Sin(projectile.rotation)) * projectile.speed;

                                                            break;
                                                        }
                                                }
                                            #endregion
                                        }
                                    }
                                }
                            }
                        }

                        // The tank engine loop follows the same rule as the helicopter one:
                        // playing while at least one tank is alive.
                        tanksAlive = false;

                        foreach (Tank tank in tanks)
                            if (tank.alive)
                            {
                                tanksAlive = true;
                                break;
                            }

                        if (tanksAlive)
                        {
                            if (sfiTank.State == SoundState.Stopped)
                                sfiTank.Play();
                        }
                        else
                        {
                            if (sfiTank.State == SoundState.Playing)
                                sfiTank.Stop();
                        }

                        foreach (Tank tank in tanks)
                            if (tank.alive)
                            {
                                // timer_B counts the 9 updates after a shot; firing clears on the
                                // update it reaches 0.
                                if (tank.firing)
                                {
                                    tank.timer_B--;

                                    if (tank.timer_B == 0)
                                        tank.firing = false;
                                }

                                // Treads animate only if the tank moved on the previous update,
                                // switching frames on every second update.
                                if (tank.moving)
                                {
                                    if (tank.timer_A == 0)
                                    {
                                        if (tank.frame == 0)
                                            tank.frame = 1;
                                        else
                                            tank.frame = 0;

                                        tank.timer_A = 1;
                                    }
                                    else
                                        tank.timer_A--;
                                }

                                tank.moving = false;

                                // Tanks keep to the same band as soldiers, 256 left to 384 right
                                // of the saucer's X, but move 2 pixels per update, undoing any
                                // step that overlaps another live tank.
                                if (tank.position.X > saucerXY.X + 384)
                                {
                                    tank.position.X -= 2;
                                    tank.bounds_Hit = new Rectangle((int)tank.position.X + 4, (int)tank.position.Y + 11, 55, 21);
                                    tank.bounds_Nav = new Rectangle((int)tank.position.X, (int)tank.position.Y, 64, 32);

                                    foreach (Tank other in tanks)
                                        if (other.alive && other.position != tank.position)
                                            if (tank.bounds_Nav.Intersects(other.bounds_Nav))
                                            {
                                                tank.position.X += 2;
                                                tank.bounds_Hit = new Rectangle((int)tank.position.X + 4, (int)tank.position.Y + 11, 55, 21);
                                                tank.bounds_Nav = new Rectangle((int)tank.position.X, (int)tank.position.Y, 64, 32);
                                                break;
                                            }
                                }
                                else if (tank.position.X < saucerXY.X - 256)
                                {
                                    tank.position.X += 2;
                                    tank.bounds_Hit = new Rectangle((int)tank.position.X + 4, (int)tank.position.Y + 11, 55, 21);
                                    tank.bounds_Nav = new Rectangle((int)tank.position.X, (int)tank.position.Y, 64, 32);

                                    foreach (Tank other in tanks)
                                        if (other.alive && other.position != tank.position)
                                            if (tank.bounds_Nav.Intersects(other.bounds_Nav))
                                            {
                                                tank.position.X -= 2;
                                                tank.bounds_Hit = new Rectangle((int)tank.position.X + 4, (int)tank.position.Y + 11, 55, 21);
                                                tank.bounds_Nav = new Rectangle((int)tank.position.X, (int)tank.position.Y, 64, 32);
                                                break;
                                            }
                                }

                                // moving is set when the tank has moved since the last frame.
                                if (tank.previousPOS != tank.position)
                                    tank.moving = true;

                                tank.previousPOS = tank.position;

                                // cannonPOS and rotation are refreshed after movement so a shot
                                // fired in this update starts at the moved barrel and uses the
                                // turned angle from TurnToFace.
                                tank.cannonPOS = new Vector2(tank.position.X + 31, tank.position.Y + 14);

                                tank.rotation = TurnToFace(tank.position, saucerXY, tank.rotation, 0.1f);

                                #region [Recharge]
                                if (tank.recharge > 0)
                                    tank.recharge--;

                                // Tanks fire from within 640 pixels whenever reloaded: green
                                // shells every 60 frames, blue bolts every 30. firing is set only
                                // when a projectile slot is free.
                                if (Vector2.Distance(tank.position, saucerXY) <= 640)
                                    if (tank.recharge == 0 && hull > 0)
                                    {
                                        foreach (Projectile projectile in projectiles)
                                            if (!projectile.alive)
                                            {
                                                tank.firing = true;

                                                if (tank.type == "Green")
                                                {
                                                    tank.timer_B = 9;

                                                    sfxShell.Play(sfxVolume, 0, 0);

                                                    projectile.damage = 6;

                                                    projectile.graphic = gfxShell;

                                                    projectile.name = "Shell";

                                                    projectile.position = tank.cannonPOS;

                                                    projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 8, 8);

                                                    projectile.speed = 9;

                                                    tank.recharge = 60;
                                                }
                                                else
                                                {
                                                    tank.timer_B = 9;

                                                    sfxBolt.Play(sfxVolume, 0, 0);

                                                    projectile.damage = 4;

                                                    projectile.graphic = gfxBolt;

                                                    projectile.name = "Tank Bolt";

                                                    projectile.position = tank.cannonPOS;

                                                    projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 16, 16);

                                                    projectile.speed = 9;

                                                    tank.recharge = 30;
                                                }

                                                projectile.alive = true;
                                                projectile.frame = 0;

                                                projectile.friendly = false;

                                                // The shot leaves along the tank's rotation at its
                                                // speed, so tank shots can travel at any angle.
                                                projectile.rotation = tank.rotation;

                                                projectile.velocity = new Vector2((float)Math.Cos(projectile.rotation), (float)Math.Sin(projectile.rotation)) * projectile.speed;

                                                break;
                                            }
                                    }
                                #endregion
                            }

                        // Each live projectile is first tested for hits, then retired if too far
                        // away, then moved. Hit tests therefore use the box from the previous move
                        // or from spawning.
                        foreach (Projectile projectile in projectiles)
                        {
                            if (projectile.alive)
                            {
                                // A hostile projectile hits the saucer only while the hull is
                                // above 0. It is destroyed and explodes whether or not the shield
                                // is up; the shield stops only the hull loss and the rumble.
                                if (!projectile.friendly && hull > 0 && projectile.bounds.Intersects(bounds))
                                {
                                    if (!shield)
                                    {
                                        // The first unshielded hit with no hint showing suggests
                                        // the shield, once, latched by shieldWarning.
                                        if (hintText == "None" && !shieldWarning)
                                        {
                                            hintText = "Shield";
                                            hintTimer = 510;

                                            shieldWarning = true;
                                        }

                                        // Hull loss is clamped at 0. A hit that empties the hull
                                        // here becomes the game-over explosion on the next update,
                                        // because that check ran earlier in this one.
                                        hull -= projectile.damage;

                                        if (hull < 0)
                                            hull = 0;

                                        // Light shots rumble at quarter strength and heavy ones at
                                        // half, both for 30 updates.
                                        if (projectile.name == "Helicopter Bullet" || projectile.name == "Helicopter Minibolt" || projectile.name == "Soldier Bullet" || projectile.name == "Soldier Minibolt")
                                        {
                                            GamePad.SetVibration(playerInput, 0.25f, 0.25f);
                                            vibrationTimer = 30;
                                        }
                                        else if (projectile.name == "Rocket" || projectile.name == "Shell" || projectile.name == "Soldier Pulse" || projectile.name == "Tank Bolt")
                                        {
                                            GamePad.SetVibration(playerInput, 0.5f, 0.5f);
                                            vibrationTimer = 30;
                                        }
                                    }

                                    // The projectile is retired before the explosion loop, but its
                                    // position and name are still read below to place and choose
                                    // the effect.
                                    projectile.alive = false;

                                    // Impact effects depend on the shot: bullets give a 16-pixel
                                    // burst with timer 0, minibolts timer 1, pulses 3, rockets and
                                    // shells a 32-pixel burst with timer 1, and tank bolts 2. A
                                    // timer of 0 advances a frame every update, 1 every second, 2
                                    // every third and 3 every fourth.
                                    foreach (Explosion explosion in explosions)
                                        if (!explosion.alive)
                                        {
                                            explosion.alive = true;
                                            explosion.frame = 0;

                                            explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                            if (projectile.name == "Helicopter Bullet" || projectile.name == "Soldier Bullet")
                                            {
                                                explosion.position = new Vector2(projectile.position.X - 4, projectile.position.Y);

                                                sfxExplosion_64.Play(sfxVolume, 1, 0);

                                                explosion.graphic = gfxExplosion_16;

                                                explosion.timer_A = 0;
                                                explosion.timer_B = explosion.timer_A;
                                            }
                                            else if (projectile.name == "Helicopter Minibolt" || projectile.name == "Soldier Minibolt")
                                            {
                                                explosion.position = new Vector2(projectile.position.X - 8, projectile.position.Y - 1);

                                                sfxBolt_Explosion.Play(sfxVolume, 1, 0);

                                                explosion.graphic = gfxMinibolt_Explosion;

                                                explosion.timer_A = 1;
                                                explosion.timer_B = explosion.timer_A;
                                            }
                                            else if (projectile.name == "Soldier Pulse")
                                            {
                                                explosion.position = projectile.position;

                                                sfxPulse_Explosion.Play(sfxVolume, 0, 0);

                                                explosion.graphic = gfxPulse_Explosion;

                                                explosion.timer_A = 3;
                                                explosion.timer_B = explosion.timer_A;
                                            }
                                            else if (projectile.name == "Rocket" || projectile.name == "Shell")
                                            {
                                                explosion.alive = true;
                                                explosion.frame = 0;

                                                explosion.position = new Vector2(projectile.position.X - 8, projectile.position.Y - 1);

                                                sfxExplosion_64.Play(sfxVolume, 0, 0);

                                                explosion.graphic = gfxExplosion_32;

                                                explosion.timer_A = 1;
                                                explosion.timer_B = explosion.timer_A;
                                            }
                                            else if (projectile.name == "Tank Bolt")
                                            {
                                                explosion.position = projectile.position;

                                                sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                explosion.graphic = gfxBolt_Explosion;

                                                explosion.timer_A = 2;
                                                explosion.timer_B = explosion.timer_A;
                                            }

                                            break;
                                        }
                                }
                                else if (projectile.friendly && projectile.alive)
                                {
                                    foreach (Civilian civilian in civilians)
                                        if (civilian.alive)
                                        {
                                            // A hit costs health equal to the shot's damage,
                                            // retires the shot and places an impact effect
                                            // matching the weapon at the shot's position.
                                            if (projectile.bounds.Intersects(civilian.bounds_Hit))
                                            {
                                                civilian.health -= projectile.damage;
                                                projectile.alive = false;

                                                foreach (Explosion explosion in explosions)
                                                    if (!explosion.alive)
                                                    {
                                                        explosion.alive = true;
                                                        explosion.frame = 0;
                                                        explosion.position = projectile.position;

                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                        if (projectile.name == "Bolt")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxBolt_Explosion;

                                                            explosion.timer_A = 2;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Minibolt")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 1, 0);

                                                            explosion.graphic = gfxMinibolt_Explosion;

                                                            explosion.timer_A = 1;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Pulse")
                                                        {
                                                            sfxPulse_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxPulse_Explosion;

                                                            explosion.timer_A = 3;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Beam")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxBeam_Explosion;

                                                            explosion.timer_A = 2;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }

                                                        break;
                                                    }
                                            }

                                            // Health is clamped at 0 so the death test works even
                                            // when a hit overshoots; a dead civilian leaves a
                                            // blood splatter centred on its 32×32 box.
                                            if (civilian.health < 0)
                                                civilian.health = 0;

                                            if (civilian.health == 0)
                                            {
                                                civilian.alive = false;

                                                foreach (Explosion explosion in explosions)
                                                    if (!explosion.alive)
                                                    {
                                                        sfxSplatter.Play(sfxVolume, 0, 0);

                                                        explosion.alive = true;
                                                        explosion.frame = 0;
                                                        explosion.position = new Vector2(civilian.position.X + 16, civilian.position.Y + 16);

                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                        explosion.graphic = gfxExplosion_Blood;

                                                        // A blood splatter advances two frames per update in
                                                        // the explosion loop, so with timer 0 it finishes in
                                                        // 8 updates.
                                                        explosion.timer_A = 0;
                                                        explosion.timer_B = explosion.timer_A;
                                                        break;
                                                    }
                                            }
                                        }

                                    foreach (Helicopter helicopter in helicopters)
                                        if (helicopter.alive)
                                        {
                                            if (projectile.bounds.Intersects(helicopter.bounds_Hit))
                                            {
                                                // A helicopter's shield takes damage first: while it
                                                // is above 0 the whole hit goes to the shield and
                                                // any excess is lost. A Black helicopter with 6
                                                // shield hit by an 8-damage Pulse loses its shield
                                                // but keeps all 6 health.
                                                if (helicopter.shield == 0)
                                                    helicopter.health -= projectile.damage;
                                                else
                                                {
                                                    sfxShield.Play(sfxVolume, 0, 0);

                                                    helicopter.shield -= projectile.damage;

                                                    if (helicopter.shield < 0)
                                                        helicopter.shield = 0;

                                                    helicopter.shieldFlare = true;
                                                    helicopter.shieldFrame = (byte)diceRoll.Next(0, 8);
                                                    helicopter.shieldTimer = 30;
                                                }

                                                projectile.alive = false;

                                                foreach (Explosion explosion in explosions)
                                                    if (!explosion.alive)
                                                    {
                                                        explosion.alive = true;
                                                        explosion.frame = 0;
                                                        explosion.position = projectile.position;

                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                        if (projectile.name == "Bolt")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxBolt_Explosion;

                                                            explosion.timer_A = 2;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Minibolt")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 1, 0);

                                                            explosion.graphic = gfxMinibolt_Explosion;

                                                            explosion.timer_A = 1;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Pulse")
                                                        {
                                                            sfxPulse_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxPulse_Explosion;

                                                            explosion.timer_A = 3;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Beam")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxBeam_Explosion;

                                                            explosion.timer_A = 2;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }

                                                        break;
                                                    }
                                            }

                                            if (helicopter.health < 0)
                                                helicopter.health = 0;

                                            // A destroyed helicopter gets two 64-pixel explosions,
                                            // 32 pixels apart along its body.
                                            if (helicopter.health == 0)
                                            {
                                                helicopter.alive = false;

                                                foreach (Explosion explosion in explosions)
                                                    if (!explosion.alive)
                                                    {
                                                        explosion.alive = true;
                                                        explosion.frame = 0;
                                                        explosion.position = new Vector2(helicopter.position.X + 16, helicopter.position.Y + 16);

                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                        sfxExplosion_64.Play(sfxVolume, 0, 0);

                                                        explosion.graphic = gfxExplosion_64;

                                                        explosion.timer_A = 2;
                                                        explosion.timer_B = explosion.timer_A;
                                                        break;
                                                    }

                                                foreach (Explosion explosion in explosions)
                                                    if (!explosion.alive)
                                                    {
                                                        explosion.alive = true;
                                                        explosion.frame = 0;
                                                        explosion.position = new Vector2(helicopter.position.X + 48, helicopter.position.Y + 16);

                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                        sfxExplosion_64.Play(sfxVolume, 0, 0);

                                                        explosion.graphic = gfxExplosion_64;

                                                        explosion.timer_A = 2;
                                                        explosion.timer_B = explosion.timer_A;
                                                        break;
                                                    }
                                            }
                                        }

                                    foreach (Soldier soldier in soldiers)
                                        if (soldier.alive)
                                        {
                                            if (projectile.bounds.Intersects(soldier.bounds_Hit))
                                            {
                                                soldier.health -= projectile.damage;
                                                projectile.alive = false;

                                                foreach (Explosion explosion in explosions)
                                                    if (!explosion.alive)
                                                    {
                                                        explosion.alive = true;
                                                        explosion.frame = 0;
                                                        explosion.position = projectile.position;

                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                        if (projectile.name == "Bolt")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxBolt_Explosion;

                                                            explosion.timer_A = 2;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Minibolt")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 1, 0);

                                                            explosion.graphic = gfxMinibolt_Explosion;

                                                            explosion.timer_A = 1;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Pulse")
                                                        {
                                                            sfxPulse_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxPulse_Explosion;

                                                            explosion.timer_A = 3;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Beam")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxBeam_Explosion;

                                                            explosion.timer_A = 2;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }

                                                        break;
                                                    }
                                            }

                                            if (soldier.health < 0)
                                                soldier.health = 0;

                                            // A soldier dies to any friendly hit, since its health
                                            // is 1, and leaves a blood splatter like a civilian.
                                            if (soldier.health == 0)
                                            {
                                                soldier.alive = false;

                                                foreach (Explosion explosion in explosions)
                                                    if (!explosion.alive)
                                                    {
                                                        sfxSplatter.Play(sfxVolume, 0, 0);

                                                        explosion.alive = true;
                                                        explosion.frame = 0;
                                                        explosion.position = new Vector2(soldier.position.X + 16, soldier.position.Y + 16);

                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                        explosion.graphic = gfxExplosion_Blood;

                                                        explosion.timer_A = 0;
                                                        explosion.timer_B = explosion.timer_A;
                                                        break;
                                                    }
                                            }
                                        }

                                    foreach (Tank tank in tanks)
                                        if (tank.alive)
                                        {
                                            if (projectile.bounds.Intersects(tank.bounds_Hit))
                                            {
                                                tank.health -= projectile.damage;
                                                projectile.alive = false;

                                                foreach (Explosion explosion in explosions)
                                                    if (!explosion.alive)
                                                    {
                                                        explosion.alive = true;
                                                        explosion.frame = 0;
                                                        explosion.position = projectile.position;

                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                        if (projectile.name == "Bolt")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxBolt_Explosion;

                                                            explosion.timer_A = 2;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Minibolt")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 1, 0);

                                                            explosion.graphic = gfxMinibolt_Explosion;

                                                            explosion.timer_A = 1;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Pulse")
                                                        {
                                                            sfxPulse_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxPulse_Explosion;

                                                            explosion.timer_A = 3;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }
                                                        else if (projectile.name == "Beam")
                                                        {
                                                            sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                            explosion.graphic = gfxBeam_Explosion;

                                                            explosion.timer_A = 2;
                                                            explosion.timer_B = explosion.timer_A;
                                                        }

                                                        break;
                                                    }
                                            }

                                            if (tank.health < 0)
                                                tank.health = 0;

                                            // A destroyed tank gets the same pair of explosions as
                                            // a helicopter.
                                            if (tank.health == 0)
                                            {
                                                tank.alive = false;

                                                foreach (Explosion explosion in explosions)
                                                    if (!explosion.alive)
                                                    {
                                                        explosion.alive = true;
                                                        explosion.frame = 0;
                                                        explosion.position = new Vector2(tank.position.X + 16, tank.position.Y + 16);

                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                        sfxExplosion_64.Play(sfxVolume, 0, 0);

                                                        explosion.graphic = gfxExplosion_64;

                                                        explosion.timer_A = 2;
                                                        explosion.timer_B = explosion.timer_A;
                                                        break;
                                                    }

                                                foreach (Explosion explosion in explosions)
                                                    if (!explosion.alive)
                                                    {
                                                        explosion.alive = true;
                                                        explosion.frame = 0;
                                                        explosion.position = new Vector2(tank.position.X + 48, tank.position.Y + 16);

                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                        sfxExplosion_64.Play(sfxVolume, 0, 0);

                                                        explosion.graphic = gfxExplosion_64;

                                                        explosion.timer_A = 2;
                                                        explosion.timer_B = explosion.timer_A;
                                                        break;
                                                    }
                                            }
                                        }

                                    // Only tiles within 640 pixels horizontally of the saucer are
                                    // tested; tiles outside that window are skipped for this shot.
                                    // Any live tile in range stops the shot, but only destructible
                                    // ones take damage.
                                    foreach (Level tile in level)
                                        if (tile.position.X > saucerXY.X - 640 && tile.position.X < saucerXY.X + 640)
                                            if (tile.alive)
                                                if (projectile.bounds.Intersects(tile.bounds))
                                                {
                                                    if (tile.destructible)
                                                    {
                                                        tile.health -= projectile.damage;

                                                        if (tile.health < 0)
                                                            tile.health = 0;

                                                        // A destroyed tile adds its maxHealth to both the
                                                        // level and run totals, and the percentages are
                                                        // recomputed by integer division: with level_Health
                                                        // 400 and level_Damage 150, damage_Percent is 15000
                                                        // / 400 = 37. Reaching level_Percent shows the Jump
                                                        // hint, and total_Percent is the score RankScore
                                                        // files.
                                                        if (tile.health == 0)
                                                        {
                                                            level_Damage += tile.maxHealth;
                                                            total_Damage += tile.maxHealth;

                                                            damage_Percent = level_Damage * 100 / level_Health;

                                                            if (damage_Percent >= level_Percent)
                                                            {
                                                                hintText = "Jump";
                                                                hintTimer = 510;
                                                            }

                                                            total_Percent = total_Damage * 100 / total_Health;

                                                            // damage_Previous holds the last percentage that
                                                            // raised a flare, so the counter flares only when
                                                            // the whole-number percentage rises, not on every
                                                            // destroyed tile.
                                                            if (damage_Percent > damage_Previous)
                                                            {
                                                                damageFlare = true;
                                                                damage_Previous = damage_Percent;

                                                                damageTimer = 30;
                                                            }

                                                            tile.alive = false;

                                                            // Mailboxes disappear without an explosion; every
                                                            // other destroyed tile gets a 64-pixel one at its
                                                            // centre.
                                                            if (tile.name != "Mailbox A" && tile.name != "Mailbox B")
                                                                foreach (Explosion explosion in explosions)
                                                                    if (!explosion.alive)
                                                                    {
                                                                        explosion.alive = true;
                                                                        explosion.frame = 0;
                                                                        explosion.position = new Vector2(tile.position.X + 16, tile.position.Y + 16);

                                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                                        sfxExplosion_64.Play(sfxVolume, 0, 0);

                                                                        explosion.graphic = gfxExplosion_64;

                                                                        explosion.timer_A = 2;
                                                                        explosion.timer_B = explosion.timer_A;
                                                                        break;
                                                                    }

                                                            // trigger links a tile to another by index into
                                                            // level, with a negative value meaning no link.
                                                            // Destroying the first also destroys the linked
                                                            // tile, adds its maxHealth to the totals, recomputes
                                                            // both percentages the same way and explodes it.
                                                            if (tile.trigger > -1)
                                                            {
                                                                level[tile.trigger].alive = false;

                                                                level_Damage += level[tile.trigger].maxHealth;
                                                                total_Damage += level[tile.trigger].maxHealth;

                                                                damage_Percent = level_Damage * 100 / level_Health;

                                                                if (damage_Percent >= level_Percent)
                                                                {
                                                                    hintText = "Jump";
                                                                    hintTimer = 510;
                                                                }

                                                                total_Percent = total_Damage * 100 / total_Health;

                                                                if (damage_Percent > damage_Previous)
                                                                {
                                                                    damageFlare = true;
                                                                    damage_Previous = damage_Percent;

                                                                    damageTimer = 30;
                                                                }

                                                                level[tile.trigger].health = 0;

                                                                foreach (Explosion explosion in explosions)
                                                                    if (!explosion.alive)
                                                                    {
                                                                        explosion.alive = true;
                                                                        explosion.frame = 0;
                                                                        explosion.position = new Vector2(level[tile.trigger].position.X + 16, level[tile.trigger].position.Y + 16);

                                                                        explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                                        sfxExplosion_64.Play(sfxVolume, 0, 0);

                                                                        explosion.graphic = gfxExplosion_64;

                                                                        explosion.timer_A = 2;
                                                                        explosion.timer_B = explosion.timer_A;
                                                                        break;
                                                                    }
                                                            }
                                                        }
                                                    }

                                                    projectile.alive = false;

                                                    // Shots leave an impact effect unless a Beam shot
                                                    // meets an indestructible tile, in which case it
                                                    // disappears quietly.
                                                    if (projectile.name != "Beam" || tile.destructible)
                                                    {
                                                        foreach (Explosion explosion in explosions)
                                                            if (!explosion.alive)
                                                            {
                                                                explosion.alive = true;
                                                                explosion.frame = 0;
                                                                explosion.position = projectile.position;

                                                                explosion.rotation = diceRoll.Next(0, 627) / 100f;

                                                                if (projectile.name == "Bolt")
                                                                {
                                                                    sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                                    explosion.graphic = gfxBolt_Explosion;

                                                                    explosion.timer_A = 2;
                                                                    explosion.timer_B = explosion.timer_A;
                                                                }
                                                                else if (projectile.name == "Minibolt")
                                                                {
                                                                    sfxBolt_Explosion.Play(sfxVolume, 1, 0);

                                                                    explosion.graphic = gfxMinibolt_Explosion;

                                                                    explosion.timer_A = 1;
                                                                    explosion.timer_B = explosion.timer_A;
                                                                }
                                                                else if (projectile.name == "Pulse")
                                                                {
                                                                    sfxPulse_Explosion.Play(sfxVolume, 0, 0);

                                                                    explosion.graphic = gfxPulse_Explosion;

                                                                    explosion.timer_A = 3;
                                                                    explosion.timer_B = explosion.timer_A;
                                                                }
                                                                else if (projectile.name == "Beam")
                                                                {
                                                                    sfxBolt_Explosion.Play(sfxVolume, 0, 0);

                                                                    explosion.graphic = gfxBeam_Explosion;

                                                                    explosion.timer_A = 2;
                                                                    explosion.timer_B = explosion.timer_A;
                                                                }

                                                                break;
                                                            }
                                                    }
                                                }
                                }

                                // A projectile more than 768 pixels from the saucer's corner on
                                // either axis is retired, which frees its slot for reuse.
                                if (projectile.position.X < saucerXY.X - 768 ||
                                    projectile.position.X > saucerXY.X + 768 ||
                                    projectile.position.Y < saucerXY.Y - 768 ||
                                    projectile.position.Y > saucerXY.Y + 768)
                                    projectile.alive = false;

                                // Beam shots live only while the beam is held; releasing it clears
                                // those still in flight.
                                if (projectile.name == "Beam" && !beamWeapon)
                                    projectile.alive = false;

                                if (projectile.alive)
                                {
                                    // Animated kinds get a random frame from 0 to 7 on each
                                    // update.
                                    if (projectile.name == "Bolt" || projectile.name == "Helicopter Minibolt" ||
                                        projectile.name == "Minibolt" || projectile.name == "Pulse" ||
                                        projectile.name == "Rocket" || projectile.name == "Soldier Minibolt" ||
                                        projectile.name == "Soldier Pulse" || projectile.name == "Tank Bolt")
                                        projectile.frame = (byte)diceRoll.Next(0, 8);

                                    // Most kinds move by velocity; helicopter bullets and
                                    // minibolts have no velocity and move along X by their signed
                                    // speed.
                                    if (projectile.name == "Bolt" || projectile.name == "Minibolt" ||
                                        projectile.name == "Pulse" || projectile.name == "Rocket" ||
                                        projectile.name == "Shell" || projectile.name == "Soldier Bullet" ||
                                        projectile.name == "Soldier Minibolt" || projectile.name == "Soldier Pulse" ||
                                        projectile.name == "Tank Bolt" || projectile.name == "Beam")
                                        projectile.position += projectile.velocity;
                                    else
                                        projectile.position.X += projectile.speed;

                                    // After moving, the hit box is rebuilt at the new position
                                    // with the same size that kind was given when it was fired.
                                    if (projectile.name == "Beam")
                                        projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 12, 12);
                                    else if (projectile.name == "Bolt")
                                        projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 16, 16);
                                    else if (projectile.name == "Helicopter Bullet")
                                        projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 8, 1);
                                    else if (projectile.name == "Helicopter Minibolt")
                                        projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 16, 2);
                                    else if (projectile.name == "Minibolt" || projectile.name == "Rocket" || projectile.name == "Shell" ||
                                                projectile.name == "Soldier Bullet" || projectile.name == "Soldier Minibolt")
                                        projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 8, 8);
                                    else if (projectile.name == "Pulse" || projectile.name == "Soldier Pulse")
                                        projectile.bounds = new Rectangle((int)projectile.position.X - 4, (int)projectile.position.Y - 4, 16, 16);
                                    else if (projectile.name == "Tank Bolt")
                                        projectile.bounds = new Rectangle((int)projectile.position.X, (int)projectile.position.Y, 16, 16);
                                }
                            }
                        }

                        // An explosion waits timer_A updates, advances a frame and reloads timer_A
                        // from timer_B, while blood splatters advance two frames at a time. It is
                        // retired on reaching frame 16, so a timer of 2 lasts 16 × 3 = 48 updates
                        // and a timer of 0 lasts 16.
                        foreach (Explosion explosion in explosions)
                            if (explosion.alive)
                            {
                                if (explosion.timer_A == 0)
                                {
                                    if (explosion.graphic == gfxExplosion_Blood)
                                        explosion.frame += 2;
                                    else
                                        explosion.frame++;

                                    if (explosion.frame == 16)
                                        explosion.alive = false;

                                    explosion.timer_A = explosion.timer_B;
                                }
                                else
                                    explosion.timer_A--;
                            }

                        // A blood drop waits out its 120-update timer, then appears under the
                        // saucer's centre, shifted by -8 to 8 pixels from Next(-8, 9) and already
                        // one step below mid-height. It then falls by its speed on each update
                        // until it passes Y 768 and is retired. Because the position is taken when
                        // the timer ends, the drop falls from wherever the saucer is at that
                        // moment.
                        foreach (Blood bloodDrop in blood)
                        {
                            if (bloodDrop.alive)
                            {
                                if (bloodDrop.timer > 0)
                                {
                                    bloodDrop.timer--;

                                    if (bloodDrop.timer == 0)
                                    {
                                        bloodDrop.position.X = saucerXY.X + 64;
                                        bloodDrop.position.X += diceRoll.Next(-8, 9);

                                        bloodDrop.position.Y = saucerXY.Y + 16;
                                        bloodDrop.position.Y += bloodDrop.speed;
                                    }
                                }
                                else
                                {
                                    bloodDrop.position.Y += bloodDrop.speed;

                                    if (bloodDrop.position.Y > 768)
                                        bloodDrop.alive = false;
                                }
                            }
                        }
                    }

                    // After game over the world above keeps running, though enemies stop firing
                    // because every enemy shot needs hull above 0. The game-over overlay fades in
                    // over 255 updates; then the music fades by 0.01 per update and fadeAlpha
                    // climbs to 255, at which point play is handed to the Storage_Saving screen.
                    if (gameOver)
                    {
                        if (gameOverAlpha < 255)
                            gameOverAlpha += 1;

                        if (gameOverAlpha == 255)
                        {
                            if (MediaPlayer.Volume > 0)
                            {
                                bgmFade += 0.01f;

                                MediaPlayer.Volume = bgmVolume - bgmFade;

                                if (MediaPlayer.Volume < 0)
                                    MediaPlayer.Volume = 0;

                                if (MediaPlayer.Volume == 0)
                                    MediaPlayer.Stop();
                            }

                            fadeAlpha += 1;

                            // On the final fade step everything the run left going is reset: the
                            // title theme plays at full volume, the camera returns to the midpoint
                            // for the aspect, looping sounds and rumble are stopped, and the score
                            // is ranked before the screen changes. previousScreen records that the
                            // player came from the game.
                            if (fadeAlpha == 255)
                            {
                                MediaPlayer.Play(bgmTitleTheme);

                                MediaPlayer.Volume = bgmVolume;

                                ruinsX = 0;

                                if (aspectSelect == 0)
                                    cameraXY = new Vector2(512, 384);
                                else
                                    cameraXY = new Vector2(640, 360);

                                flameAlpha = 0;
                                flameToggle = false;

                                incoming = true;

                                previousScreen = "Game";

                                solidToggle = false;

                                if (sfiAutorepair.State == SoundState.Playing)
                                    sfiAutorepair.Stop();

                                if (sfiBeam.State == SoundState.Playing)
                                    sfiBeam.Stop();

                                if (sfiHelicopter.State == SoundState.Playing)
                                    sfiHelicopter.Stop();

                                if (sfiInvulnerability.State == SoundState.Playing)
                                    sfiInvulnerability.Stop();

                                if (sfiTank.State == SoundState.Playing)
                                    sfiTank.Stop();

                                if (sfiTractor.State == SoundState.Playing)
                                    sfiTractor.Stop();

                                RankScore();

                                GamePad.SetVibration(playerInput, 0, 0);

                                messageAlpha = 255;

                                textX_A = 0;
                                textX_B = 0;

                                screenState = ScreenState.Storage_Saving;
                            }
                        }
                    }
                }
                else
                {
                    // A signed-out player pauses the game, if it is not already paused, and is
                    // asked to sign in with one pane and local profiles allowed. The sign-in guide
                    // makes Guide.IsVisible true, which stops all updates at the top, so the
                    // request is not repeated while it is open.
                    if (Gamer.SignedInGamers[playerInput] == null) //Player has signed out!
                    {
                        if (!paused)
                        {
                            GamePad.SetVibration(playerInput, 0, 0);

                            aimAssist = false;

                            paused = true;

                            pauseFrame = (byte)diceRoll.Next(0, 7);
                        }

                        Guide.ShowSignIn(1, false);
                    }
                    else //Player has disconnected!
                        if (!GamePad.GetState(playerInput).IsConnected)
                        {
                            if (!paused)
                            {
                                GamePad.SetVibration(playerInput, 0, 0);

                                aimAssist = false;
                                paused = true;

                                pauseFrame = (byte)diceRoll.Next(0, 7);
                            }
                        }
                        else if (paused) //Player paused game!
                        {
                            // While paused, the two panel alphas bounce between 0 and 255, one
                            // step per update, reversing at each end.
                            pauseFrame = (byte)diceRoll.Next(0, 7);

                            if (referenceToggle)
                            {
                                referenceAlpha += 1;

                                if (referenceAlpha == 255)
                                    referenceToggle = false;
                            }
                            else
                            {
                                referenceAlpha -= 1;

                                if (referenceAlpha == 0)
                                    referenceToggle = true;
                            }

                            if (rulesToggle)
                            {
                                rulesAlpha += 1;

                                if (rulesAlpha == 255)
                                    rulesToggle = false;
                            }
                            else
                            {
                                rulesAlpha -= 1;

                                if (rulesAlpha == 0)
                                    rulesToggle = true;
                            }

                            // Without the quit prompt, Start resumes on its press edge and B opens
                            // the prompt. The first resume shows the Move hint and restarts the
                            // text fade, with moveWarning latching it.
                            if (!confirmation)
                            {
                                if (GamePad.GetState(playerInput).Buttons.Start == ButtonState.Pressed && playerPrevious.Buttons.Start == ButtonState.Released)
                                {
                                    paused = false;

                                    if (!moveWarning)
                                    {
                                        hintText = "Move";
                                        hintTimer = 510;

                                        moveWarning = true;

                                        txtAlpha = 0;
                                    }
                                }
                                else if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
                                    confirmation = true;
                            }
                            else
                            {
                                // Inside the prompt, A confirms quitting and B cancels, both on
                                // press edges. Once confirmed, the music fades by 0.01 per update
                                // while fadeAlpha climbs to 255, after which the loops are
                                // stopped, the title theme restarts at full volume and the title
                                // screen is shown. This path does not call RankScore, so a quit
                                // run is not ranked.
                                if (quitGame)
                                {
                                    if (fadeAlpha < 255)
                                    {
                                        if (MediaPlayer.Volume > 0)
                                        {
                                            bgmFade += 0.01f;

                                            MediaPlayer.Volume = bgmVolume - bgmFade;

                                            if (MediaPlayer.Volume < 0)
                                                MediaPlayer.Volume = 0;

                                            if (MediaPlayer.Volume == 0)
                                                MediaPlayer.Stop();
                                        }

                                        fadeAlpha += 1;

                                        if (fadeAlpha == 255)
                                        {
                                            if (sfiAutorepair.State == SoundState.Playing)
                                                sfiAutorepair.Stop();

                                            if (sfiBeam.State == SoundState.Playing)
                                                sfiBeam.Stop();

                                            if (sfiHelicopter.State == SoundState.Playing)
                                                sfiHelicopter.Stop();

                                            if (sfiInvulnerability.State == SoundState.Playing)
                                                sfiInvulnerability.Stop();

                                            if (sfiTank.State == SoundState.Playing)
                                                sfiTank.Stop();

                                            if (sfiTractor.State == SoundState.Playing)
                                                sfiTractor.Stop();

                                            MediaPlayer.Play(bgmTitleTheme);

                                            MediaPlayer.Volume = bgmVolume;

                                            paused = false;

                                            previousScreen = "Game";

                                            ruinsX = 0;

                                            titlePhase = "Title";

                                            if (aspectSelect == 0)
                                                cameraXY = new Vector2(512, 384);
                                            else
                                                cameraXY = new Vector2(640, 360);

                                            screenState = ScreenState.Title;
                                        }
                                    }
                                }
                                else if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
                                    quitGame = true;
                                else if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
                                    confirmation = false;
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Ranks total_Percent into the high-score table under the gamertag of playerInput, for a run
        /// that ends in game over or that jumps out of level 3.
        /// </summary>
        void RankScore()
        {
            // A total of 0 is never ranked. The tests use strict greater-than, so a score equal to
            // an entry goes below it: with 80, 60 and 40 in the top three, a 60 fails the 2nd
            // test, takes 3rd, and the old 40 moves to 4th.
            if (total_Percent > 0)
            {
                if (total_Percent > score_1st)
                {
                    // Each branch shifts the entries below the new place down one slot before
                    // writing, starting from the 9th so nothing is overwritten before it is
                    // copied; the old 9th entry drops off the table.
                    name_9th = name_8th;
                    score_9th = score_8th;

                    name_8th = name_7th;
                    score_8th = score_7th;

                    name_7th = name_6th;
                    score_7th = score_6th;

                    name_6th = name_5th;
                    score_6th = score_5th;

                    name_5th = name_4th;
                    score_5th = score_4th;

                    name_4th = name_3rd;
                    score_4th = score_3rd;

                    name_3rd = name_2nd;
                    score_3rd = score_2nd;

                    name_2nd = name_1st;
                    score_2nd = score_1st;

                    // The gamertag is read from the gamer signed in at playerInput; both calls to
                    // this method sit inside the branch that requires that gamer to be present.
                    // newScore records the place reached as text.
                    name_1st = Gamer.SignedInGamers[playerInput].Gamertag;
                    newScore = "1st";

                    score_1st = total_Percent;
                }
                else if (total_Percent > score_2nd)
                {
                    name_9th = name_8th;
                    score_9th = score_8th;

                    name_8th = name_7th;
                    score_8th = score_7th;

                    name_7th = name_6th;
                    score_7th = score_6th;

                    name_6th = name_5th;
                    score_6th = score_5th;

                    name_5th = name_4th;
                    score_5th = score_4th;

                    name_4th = name_3rd;
                    score_4th = score_3rd;

                    name_3rd = name_2nd;
                    score_3rd = score_2nd;

                    name_2nd = Gamer.SignedInGamers[playerInput].Gamertag;
                    newScore = "2nd";

                    score_2nd = total_Percent;
                }
                else if (total_Percent > score_3rd)
                {
                    name_9th = name_8th;
                    score_9th = score_8th;

                    name_8th = name_7th;
                    score_8th = score_7th;

                    name_7th = name_6th;
                    score_7th = score_6th;

                    name_6th = name_5th;
                    score_6th = score_5th;

                    name_5th = name_4th;
                    score_5th = score_4th;

                    name_4th = name_3rd;
                    score_4th = score_3rd;

                    name_3rd = Gamer.SignedInGamers[playerInput].Gamertag;
                    newScore = "3rd";

                    score_3rd = total_Percent;
                }
                else if (total_Percent > score_4th)
                {
                    name_9th = name_8th;
                    score_9th = score_8th;

                    name_8th = name_7th;
                    score_8th = score_7th;

                    name_7th = name_6th;
                    score_7th = score_6th;

                    name_6th = name_5th;
                    score_6th = score_5th;

                    name_5th = name_4th;
                    score_5th = score_4th;

                    name_4th = Gamer.SignedInGamers[playerInput].Gamertag;
                    newScore = "4th";

                    score_4th = total_Percent;
                }
                else if (total_Percent > score_5th)
                {
                    name_9th = name_8th;
                    score_9th = score_8th;

                    name_8th = name_7th;
                    score_8th = score_7th;

                    name_7th = name_6th;
                    score_7th = score_6th;

                    name_6th = name_5th;
                    score_6th = score_5th;

                    name_5th = Gamer.SignedInGamers[playerInput].Gamertag;
                    newScore = "5th";

                    score_5th = total_Percent;
                }
                else if (total_Percent > score_6th)
                {
                    name_9th = name_8th;
                    score_9th = score_8th;

                    name_8th = name_7th;
                    score_8th = score_7th;

                    name_7th = name_6th;
                    score_7th = score_6th;

                    name_6th = Gamer.SignedInGamers[playerInput].Gamertag;
                    newScore = "6th";

                    score_6th = total_Percent;
                }
                else if (total_Percent > score_7th)
                {
                    name_9th = name_8th;
                    score_9th = score_8th;

                    name_8th = name_7th;
                    score_8th = score_7th;

                    name_7th = Gamer.SignedInGamers[playerInput].Gamertag;
                    newScore = "7th";

                    score_7th = total_Percent;
                }
                else if (total_Percent > score_8th)
                {
                    name_9th = name_8th;
                    score_9th = score_8th;

                    name_8th = Gamer.SignedInGamers[playerInput].Gamertag;
                    newScore = "8th";

                    score_8th = total_Percent;
                }
                else if (total_Percent > score_9th)
                {
                    // A score that beats none of the nine leaves the table and newScore as they
                    // were.
                    name_9th = Gamer.SignedInGamers[playerInput].Gamertag;
                    newScore = "9th";

                    score_9th = total_Percent;
                }
            }
        }
    }
}
