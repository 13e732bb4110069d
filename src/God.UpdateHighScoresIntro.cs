/*
 * Advances the high-score screen and the opening intro by one update each time they are called.
 * Both methods do nothing while the Guide overlay is open or the game window is inactive. When no
 * gamer is signed in on playerInput, they request a sign-in instead. They share the background
 * animation state (ruins frames and scroll, smoke, light flicker) with each other and with the
 * rest of the partial class, so the same steps appear in both. The high-score update ends by
 * setting screenState to Title. The intro ends by rebuilding every game-object pool, calling
 * LevelBuilder and setting screenState to Game.
 */
#region Using Statements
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
	public partial class God : Microsoft.Xna.Framework.Game
	{
		/// <summary>
		/// Runs each update while the high-score screen is shown. The text slides in, a flame
		/// overlay fades up and then down, and the player dismisses the screen with B. The same
		/// fade then plays again while the text slides out, and control returns to the title
		/// screen.
		/// </summary>
		void UpdateHighScores()
		{
			if (!Guide.IsVisible && base.IsActive)
			{
				// Without a signed-in gamer on playerInput nothing animates, and the sign-in pane
				// is requested instead: one pane, with offline accounts allowed.
				if (Gamer.SignedInGamers[playerInput] != null)
				{
					if (titleAlpha < 255)
					{
						titleAlpha++;
					}
					// Every ruins tile except M gets a random frame from 0 to 7 on every tick; M
					// alone runs the timed ping-pong below.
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
					// ruinsFrame_M ping-pongs 0, 1, 2, 1, 0, and so on, with ruinsToggle recording
					// the direction while it sits at frame 1. The timer is reset to 10 and counted
					// down to 0, so each frame lasts 11 updates.
					if (ruinsTimer == 0)
					{
						if (ruinsFrame_M == 0)
						{
							ruinsFrame_M = 1;
							ruinsToggle = true;
						}
						else if (ruinsFrame_M == 1)
						{
							if (!ruinsToggle)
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
						ruinsTimer = 10;
					}
					else
					{
						ruinsTimer--;
					}
					ruinsX++;
					// ruinsX grows by exactly 1 per tick, so it lands on 3840 and wraps to 0,
					// which loops the scroll.
					if (ruinsX == 3840)
					{
						ruinsX = 0;
					}
					smokeY_A -= 2;
					// The light flicker alternates two random waits: 1 to 15 ticks when
					// lightToggle turns true, then 1 to 60 ticks when it turns false, because
					// Random.Next excludes its upper bound.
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
					else
					{
						lightTimer--;
					}
					// The smoke layers move up 2 pixels per tick and jump from -768 back to 768;
					// the equality test needs the value to step onto -768 exactly.
					if (smokeY_A == -768)
					{
						smokeY_A = 768;
					}
					smokeY_B -= 2;
					if (smokeY_B == -768)
					{
						smokeY_B = 768;
					}
					flameFrame = (byte)diceRoll.Next(0, 8);
					// The name and score colours are picked independently each tick from the same
					// five orange shades, each with a 1 in 5 chance, so the text flickers.
					chance = diceRoll.Next(0, 5);
					if (chance == 0)
					{
						nameColor = new Color(255, 128, 0);
					}
					else if (chance == 1)
					{
						nameColor = new Color(255, 143, 32);
					}
					else if (chance == 2)
					{
						nameColor = new Color(223, 112, 0);
					}
					else if (chance == 3)
					{
						nameColor = new Color(255, 159, 64);
					}
					else
					{
						nameColor = new Color(191, 96, 0);
					}
					chance = diceRoll.Next(0, 5);
					if (chance == 0)
					{
						scoreColor = new Color(255, 128, 0);
					}
					else if (chance == 1)
					{
						scoreColor = new Color(255, 143, 32);
					}
					else if (chance == 2)
					{
						scoreColor = new Color(223, 112, 0);
					}
					else if (chance == 3)
					{
						scoreColor = new Color(255, 159, 64);
					}
					else
					{
						scoreColor = new Color(191, 96, 0);
					}
					// incoming is the slide-in half of the screen; after the player dismisses the
					// screen it turns false and the else branch plays the slide-out.
					if (incoming)
					{
						// The text rises 12 pixels per tick while textY_A is above 0.
						if (textY_A > 0)
						{
							textY_A -= 12;
						}
						// The flame fades up in steps of 5. Only the tick that lands exactly on
						// 255 flips flameToggle and sets solidToggle, and from then on the flame
						// fades back down.
						if (!flameToggle)
						{
							if (flameAlpha < 255)
							{
								flameAlpha += 5;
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
								flameAlpha -= 5;
							}
							// Dismissal is checked only once the flame has fully faded. It needs B
							// pressed now but released in playerPrevious, so holding the button
							// down does not count.
							if (flameAlpha == 0)
							{
								if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
								{
									flameToggle = false;
									incoming = false;
									// Plays the flare with a pitch of 1, one octave up, and
									// centred pan.
									sfxFlare.Play(sfxVolume, 1f, 0f);
								}
							}
						}
					}
					else
					{
						if (textY_A < 1056)
						{
							textY_A += 12;
						}
						if (!flameToggle)
						{
							if (flameAlpha < 255)
							{
								flameAlpha += 5;
								if (flameAlpha == 255)
								{
									flameToggle = true;
									// The same fade as the slide-in, except that solidToggle is
									// cleared instead of set.
									solidToggle = false;
								}
							}
						}
						else
						{
							if (flameAlpha > 0)
							{
								flameAlpha -= 5;
								// Only the tick that reaches 0 returns to the title screen, and
								// transition is cleared at the same time.
								if (flameAlpha == 0)
								{
									screenState = ScreenState.Title;
									titlePhase = "Title";
									transition = false;
								}
							}
						}
					}
				}
				else
				{
					Guide.ShowSignIn(1, false);
				}
			}
		}
		/// <summary>
		/// Runs the intro as a phase machine over introPhase 0 to 7: title fade-out, four text
		/// slides, a music fade with a hold, an alpha fade, then the saucer run before the game
		/// starts.
		/// </summary>
		void UpdateIntro()
		{
			if (!Guide.IsVisible && base.IsActive)
			{
				if (Gamer.SignedInGamers[playerInput] != null)
				{
					skipFrame = (byte)diceRoll.Next(0, 8);
					if (starfieldAlpha < 255)
					{
						starfieldAlpha++;
					}
					// Skip: a fresh B press, accepted once because of skipped, jumps to phase 7
					// with introX already at its 272 end and both alphas at 0. The phase 7 branch
					// below runs in this same update, finds nothing left to count down, and starts
					// the game at once. The theme is started here because the phase 6 step that
					// normally starts it is bypassed.
					if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released && !skipped)
					{
						introPhase = 7;
						introAlpha_B = 0;
						introAlpha_C = 0;
						introX = 272;
						MediaPlayer.IsRepeating = true;
						MediaPlayer.Play(bgmGameTheme);
						MediaPlayer.Volume = bgmVolume;
						skipped = true;
					}
					// Phase 0 lowers titleAlpha by 1 per tick while the title-screen background
					// keeps animating. At 0 the slides begin, and setting planetTimer starts the
					// planet descent.
					if (introPhase == 0)
					{
						if (titleAlpha > 0)
						{
							titleAlpha--;
							// The title animation walks Y from 0 to 28 in column X; in column 2 it
							// turns at Y 24 back to 22 and plays backwards. A Y or X of 255 right
							// after a decrement marks a step below 0. That moves to the end of the
							// previous column or, from column 0, restarts forwards at X 0, Y 1.
							if (invasionOneToggle == false)
							{
								invasionOneFrame_Y++;
								if (invasionOneFrame_X == 2 && invasionOneFrame_Y == 24)
								{
									invasionOneFrame_Y = 22;
									invasionOneToggle = true;
								}
								else if (invasionOneFrame_Y == 29)
								{
									invasionOneFrame_Y = 0;
									invasionOneFrame_X++;
								}
							}
							else
							{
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
							smokeY_A -= 2;
							if (smokeY_A == -768)
							{
								smokeY_A = 768;
							}
							smokeY_B -= 2;
							if (smokeY_B == -768)
							{
								smokeY_B = 768;
							}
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
							if (ruinsTimer == 0)
							{
								if (ruinsFrame_M == 0)
								{
									ruinsFrame_M = 1;
									ruinsToggle = true;
								}
								else if (ruinsFrame_M == 1)
								{
									if (!ruinsToggle)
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
							else
							{
								lightTimer--;
							}
						}
						else
						{
							introPhase = 1;
							introX = 0;
							planetTimer = 1;
						}
					}
					else if (introPhase == 1)
					{
						introFrame_A = (byte)diceRoll.Next(0, 8);
						// introX advances 3 per tick and is clamped to the phase's end. For 247 it
						// goes 0, 3, ..., 246, then 249 is clamped to 247, and the next tick moves
						// to phase 2. Phases 2 to 4 do the same with 428, 496 and 328, and each
						// rerolls one more introFrame.
						if (introX < 247)
						{
							introX += 3;
							if (introX > 247)
							{
								introX = 247;
							}
						}
						else
						{
							introPhase = 2;
							introX = 0;
						}
					}
					else if (introPhase == 2)
					{
						introFrame_A = (byte)diceRoll.Next(0, 8);
						introFrame_B = (byte)diceRoll.Next(0, 8);
						if (introX < 428)
						{
							introX += 3;
							if (introX > 428)
							{
								introX = 428;
							}
						}
						else
						{
							introPhase = 3;
							introX = 0;
						}
					}
					else if (introPhase == 3)
					{
						introFrame_A = (byte)diceRoll.Next(0, 8);
						introFrame_B = (byte)diceRoll.Next(0, 8);
						introFrame_C = (byte)diceRoll.Next(0, 8);
						if (introX < 496)
						{
							introX += 3;
							if (introX > 496)
							{
								introX = 496;
							}
						}
						else
						{
							introPhase = 4;
							introX = 0;
						}
					}
					else if (introPhase == 4)
					{
						introFrame_A = (byte)diceRoll.Next(0, 8);
						introFrame_B = (byte)diceRoll.Next(0, 8);
						introFrame_C = (byte)diceRoll.Next(0, 8);
						introFrame_D = (byte)diceRoll.Next(0, 8);
						if (introX < 328)
						{
							introX += 3;
							if (introX > 328)
							{
								introX = 328;
							}
						}
						else
						{
							// bgmFade restarts at 0 so the phase 5 fade begins from the full
							// bgmVolume; introTimer sets a 60-tick hold.
							bgmFade = 0;
							introPhase = 5;
							introTimer = 60;
							introX = 0;
						}
					}
					else if (introPhase == 5)
					{
						// The music volume drops 0.01 per tick below bgmVolume, for example over
						// 50 ticks from 0.5. The clamp to 0 lets the exact equality test fire so
						// playback stops; after that the volume check skips this block.
						if (MediaPlayer.Volume > 0)
						{
							bgmFade += 0.01f;
							MediaPlayer.Volume = bgmVolume - bgmFade;
							if (MediaPlayer.Volume < 0)
							{
								MediaPlayer.Volume = 0;
							}
							if (MediaPlayer.Volume == 0)
							{
								MediaPlayer.Stop();
							}
						}
						introFrame_A = (byte)diceRoll.Next(0, 8);
						introFrame_B = (byte)diceRoll.Next(0, 8);
						introFrame_C = (byte)diceRoll.Next(0, 8);
						introFrame_D = (byte)diceRoll.Next(0, 8);
						if (introTimer > 0)
						{
							introTimer--;
						}
						else
						{
							// Phase 6 lowers introAlpha_A from 255 by 5 per tick, reaching 0 after
							// 51 ticks, while the music fade carries on.
							introAlpha_A = 255;
							introPhase = 6;
						}
					}
					else if (introPhase == 6)
					{
						if (MediaPlayer.Volume > 0)
						{
							bgmFade += 0.01f;
							MediaPlayer.Volume = bgmVolume - bgmFade;
							if (MediaPlayer.Volume < 0)
							{
								MediaPlayer.Volume = 0;
							}
							if (MediaPlayer.Volume == 0)
							{
								MediaPlayer.Stop();
							}
						}
						introFrame_A = (byte)diceRoll.Next(0, 8);
						introFrame_B = (byte)diceRoll.Next(0, 8);
						introFrame_C = (byte)diceRoll.Next(0, 8);
						introFrame_D = (byte)diceRoll.Next(0, 8);
						if (introAlpha_A > 0)
						{
							introAlpha_A -= 5;
						}
						else
						{
							// The game theme loops at the full bgmVolume. The saucer starts above
							// the top edge at x 448 or 576, depending on aspectSelect.
							MediaPlayer.IsRepeating = true;
							MediaPlayer.Play(bgmGameTheme);
							MediaPlayer.Volume = bgmVolume;
							introAlpha_C = 255;
							introPhase = 7;
							saucerFrame = 1;
							saucerTimer = 1;
							if (aspectSelect == 0)
							{
								saucerXY = new Vector2(448f, -32f);
							}
							else
							{
								saucerXY = new Vector2(576f, -32f);
							}
						}
					}
					else if (introPhase == 7)
					{
						introFrame_A = (byte)diceRoll.Next(0, 8);
						if (introX < 272)
						{
							introX += 3;
							if (introX > 272)
							{
								introX = 272;
							}
						}
						else
						{
							// After the slide, saucerFrame cycles from 1 to 30, advancing every
							// second tick, while the saucer descends 2 pixels per tick.
							if (saucerTimer == 0)
							{
								saucerFrame++;
								if (saucerFrame == 31)
								{
									saucerFrame = 1;
								}
								saucerTimer = 1;
							}
							else
							{
								saucerTimer--;
							}
							saucerXY.Y += 2f;
							// introAlpha_B counts down by 1 first, and the flare plays at normal
							// pitch on the tick it reaches 0. Then introAlpha_C fades by 5 per
							// tick, and the game state is built only when both are 0.
							if (introAlpha_B > 0)
							{
								introAlpha_B--;
								if (introAlpha_B == 0)
								{
									sfxFlare.Play(sfxVolume, 0f, 0f);
								}
							}
							else if (introAlpha_C > 0)
							{
								introAlpha_C -= 5;
							}
							else
							{
								// Every pool is replaced with fresh objects: 99 blood, 300
								// explosions, 200 projectiles, and 9 each of helicopters, soldiers
								// and tanks, whose ID equals their array index.
								aimAssist = false;
								blood = new Blood[99];
								for (int i = 0; i < 99; ++i)
								{
									blood[i] = new Blood();
								}
								drain = 2;
								explosions = new Explosion[300];
								for (int i = 0; i < 300; ++i)
								{
									explosions[i] = new Explosion();
								}
								fadeAlpha = 0;
								gameLevel = 1;
								gameOver = false;
								gameOverAlpha = 0;
								helicopters = new Helicopter[9];
								for (int i = 0; i < 9; ++i)
								{
									helicopters[i] = new Helicopter();
									helicopters[i].ID = (byte)i;
								}
								hull = 100;
								power = 100;
								powerTimer = 30;
								projectiles = new Projectile[200];
								for (int i = 0; i < 200; ++i)
								{
									projectiles[i] = new Projectile();
								}
								soldiers = new Soldier[9];
								for (int i = 0; i < 9; ++i)
								{
									soldiers[i] = new Soldier();
									soldiers[i].ID = (byte)i;
								}
								tanks = new Tank[9];
								for (int i = 0; i < 9; ++i)
								{
									tanks[i] = new Tank();
									tanks[i].ID = (byte)i;
								}
								// LevelBuilder is called only after all of the pools have been
								// replaced.
								LevelBuilder();
								quitGame = false;
								hintText = "None";
								hintTimer = 0;
								hullWarning = false;
								moveWarning = false;
								powerWarning = false;
								shieldWarning = false;
								total_Damage = 0;
								total_Health = 13185;
								total_Percent = 0;
								weapon = "Bolt";
								newScore = "0th";
								// Setting screenState last hands the next update to the game
								// screen with everything above already in place.
								screenState = ScreenState.Game;
							}
						}
					}
					// Runs in every phase: once planetTimer has been set, planetY drops by 1 every
					// second tick until it reaches 0.
					if (planetY > 0)
					{
						if (planetTimer == 0)
						{
							planetY--;
							planetTimer = 1;
						}
						else
						{
							planetTimer--;
						}
					}
				}
				else
				{
					Guide.ShowSignIn(1, false);
				}
			}
		}
	}
}
