/*
 * Draws whichever screen is active and runs the per-frame update for the break and credits
 * screens. Draw clears the backbuffer, builds one camera matrix and draws in up to three sprite
 * batches: a back-to-front alpha pass, an additive pass for glow effects on most screens, and, on
 * the game screen, an untransformed pass for fixed overlays. UpdateBreak animates sprites, fades
 * an overlay and, in trial mode, handles the purchase prompt before moving to Game or Title.
 * UpdateCredits animates the background, slides the credit text in, steps through three captions,
 * then slides it out and moves to Title or Storage_Saving.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using System;

namespace Invasion_One
{
	/// <summary>
	/// The heart and soul of the entire game!!!
	/// </summary>
	public partial class God : Game
	{

		/// <summary>
		/// Draws the proper game screen based on screenState.
		/// </summary>
		protected override void Draw(GameTime gameTime)
		{
			// The game screen gets a blue-grey backdrop; every other state, including any not
			// listed, is cleared to near-black.
			switch (screenState)
			{
				case ScreenState.Game:
					GraphicsDevice.Clear(new Color(103, 128, 152));
					break;
				default:
					GraphicsDevice.Clear(new Color(15, 15, 15));
					break;
			}

			// gameScale is a percentage, so dividing the backbuffer size by gameScale/100 gives
			// the visible world size, and half of it puts cameraXY at the screen centre. Example:
			// width 1280, gameScale 200 gives an offset of 320; a camera at x 1000 becomes x 1000
			// - 1000 + 320 = 320, scaled by 2 to 640, the middle of the screen.
			Matrix positionMatrix = Matrix.CreateTranslation(-(cameraXY.X) + (graphics.PreferredBackBufferWidth / (gameScale / 100)) / 2, -(cameraXY.Y) + (graphics.PreferredBackBufferHeight / (gameScale / 100)) / 2, 0) * Matrix.CreateScale(gameScale / 100);

			// Sprites are sorted by layer depth and blended with straight (non-premultiplied)
			// alpha; this batch stays open for the screens that need only one pass.
			spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.NonPremultiplied, null, null, null, null, positionMatrix);

			switch (screenState)
			{
				case ScreenState.Break:
					DrawBreak();
					break;
				case ScreenState.Credits:
					DrawCredits();
					// Ending the first batch flushes the screen before the additive batch, so the
					// effects brighten what is already drawn instead of being sorted in with it.
					spriteBatch.End();
					spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.Additive, null, null, null, null, positionMatrix);
					DrawTitle_Effects();
					break;
				case ScreenState.Ending:
					DrawEnding();
					break;
				case ScreenState.Extras:
					DrawExtras();
					spriteBatch.End();
					spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.Additive, null, null, null, null, positionMatrix);
					DrawTitle_Effects();
					break;
				case ScreenState.Game:
					DrawGame();
					spriteBatch.End();
					spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.Additive, null, null, null, null, positionMatrix);
					DrawGame_Effects();
					spriteBatch.End();
					// This third batch has no transform matrix, so DrawGame_Static draws in plain
					// screen pixels, unaffected by camera position or gameScale.
					spriteBatch.Begin(SpriteSortMode.BackToFront, BlendState.NonPremultiplied, null, null, null, null);
					DrawGame_Static();
					break;
				case ScreenState.HighScores:
					DrawHighScores();
					spriteBatch.End();
					spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.Additive, null, null, null, null, positionMatrix);
					DrawTitle_Effects();
					break;
				case ScreenState.Intro:
					DrawIntro();
					spriteBatch.End();
					spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.Additive, null, null, null, null, positionMatrix);
					DrawIntro_Effects();
					break;
				case ScreenState.NowLoading:
					DrawNowLoading();
					break;
				case ScreenState.Options:
					DrawOptions();
					spriteBatch.End();
					spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.Additive, null, null, null, null, positionMatrix);
					DrawTitle_Effects();
					break;
				case ScreenState.Storage_Saving:
					DrawStorage_Saving();
					spriteBatch.End();
					spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.Additive, null, null, null, null, positionMatrix);
					DrawTitle_Effects();
					break;
				case ScreenState.Title:
					DrawTitle();
					spriteBatch.End();
					spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.Additive, null, null, null, null, positionMatrix);
					DrawTitle_Effects();
					break;
			}

			// Each path through the switch leaves exactly one batch open, and this closes it.
			spriteBatch.End();

			base.Draw(gameTime);
		}

		/// <summary>
		/// Update that happens on the BREAK screen.
		/// </summary>
		private void UpdateBreak()
		{
			// Next's upper bound is exclusive, so breakFrame is 0 to 5 and flameFrame 0 to 7,
			// re-rolled every update.
			breakFrame = (byte)diceRoll.Next(0, 6);
			flameFrame = (byte)diceRoll.Next(0, 8);

			// The X/Y pair walks a grid of frames forward row by row; in column 2, reaching row 24
			// jumps back to 22 and reverses direction. Forward in column 0: Y goes 1 to 28, then
			// wraps to row 0 of column 1.
			if (!invasionOneToggle)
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
				// A value of 255 after the decrement marks stepping below row 0, so play moves to
				// row 27 of the previous column; stepping below column 0 restarts forward at
				// column 0, row 1.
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

			// buffering drives three stages: 0 fades bufferAlpha down to 0, 1 waits for input in
			// trial mode, and anything else fades bufferAlpha back up. Outside trial mode stage 1
			// falls straight through to the fade-up.
			if (buffering == 0)
			{
				if (bufferAlpha > 0)
				{
					bufferAlpha--;
					if (bufferAlpha == 0)
					{
						buffering = 1;
					}
				}
			}
			else if (Guide.IsTrialMode && buffering == 1)
			{
				if (confirmation)
				{
					// Each button test fires only on the update it goes down, comparing against
					// playerPrevious, so holding a button does not repeat the action.
					if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
					{
						// Stage 2 starts the fade-up; since the game is still a trial there, it
						// ends on the title screen.
						buffering = 2;
					}
					else if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
					{
						confirmation = false;
					}
				}
				else
				{
					if (failedPurchase)
					{
						if (GamePad.GetState(playerInput).Buttons.A == ButtonState.Pressed && playerPrevious.Buttons.A == ButtonState.Released)
						{
							failedPurchase = false;
							sfxFlare.Play(sfxVolume, 1, 0);
						}
					}
					else
					{
						if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
						{
							confirmation = true;
						}
						else if (GamePad.GetState(playerInput).Buttons.X == ButtonState.Pressed && playerPrevious.Buttons.X == ButtonState.Released)
						{
							// Signed in with purchase rights opens the marketplace; signed in
							// without them shows the failed-purchase message; not signed in opens
							// a one-pane, online-only sign-in.
							if (Gamer.SignedInGamers[playerInput] != null && Gamer.SignedInGamers[playerInput].Privileges.AllowPurchaseContent)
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
				}
			}
			else
			{
				if (bufferAlpha < 255)
				{
					// From 0 in steps of 5 the alpha lands exactly on 255 after 51 updates.
					bufferAlpha += 5;
				}
				else
				{
					// Trial mode is checked again here, so a purchase made during the prompt
					// builds a level and enters the game instead of returning to the title.
					if (!Guide.IsTrialMode)
					{
						LevelBuilder();
						screenState = ScreenState.Game;
					}
					else
					{
						confirmation = false;
						screenState = ScreenState.Title;
					}
				}
			}
		}

		
		/// <summary>
		/// Update that happens on the CREDITS screen.
		/// </summary>
		private void UpdateCredits()
		{
			// Nothing advances while the guide overlay is up or the window is inactive; with no
			// gamer signed in on playerInput, the sign-in prompt is opened instead.
			if (!Guide.IsVisible && this.IsActive)
			{
				if (Gamer.SignedInGamers[playerInput] != null)
				{
					// The title fades in by 1 per update, reaching full after 255 updates.
					if (titleAlpha < 255)
					{
						titleAlpha++;
					}

					// These ruins frames are re-rolled 0 to 7 each update; ruinsFrame_M is left
					// out and stepped by the timer below.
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

					// ruinsFrame_M ping-pongs 0, 1, 2, 1, 0, with ruinsToggle recording the
					// direction; the timer is reset to 10 and counts down, so each frame shows for
					// 11 updates.
					if (ruinsTimer == 0)
					{
						if (ruinsFrame_M == 0)
						{
							ruinsFrame_M = 1;
							ruinsToggle = true;
						}
						else if (ruinsFrame_M == 1)
						{
							if (ruinsToggle)
							{
								ruinsFrame_M = 2;
							}
							else
							{
								ruinsFrame_M = 0;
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

					// The exact test against -768 only catches the wrap if the smoke position
					// stays even, since it moves by 2.
					smokeY_A -= 2;

					// The light alternates between a span of 1 to 15 updates with lightToggle true
					// and 1 to 60 updates with it false.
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

					if (incoming)
					{
						// The text slides in by 12 per update; it stops exactly at 0 only when it
						// starts on a multiple of 12, such as 1056.
						if (textY_A > 0)
						{
							textY_A -= 12;
						}

						// Each phase fades a caption in by 5 to 255 (solidToggle true), fades it
						// out, waits creditTimer updates at zero, then fades a second caption in
						// and out with solidToggle false before moving on with creditTimer reset
						// to 120. Phase 2 instead sets phase 3 and clears incoming, which starts
						// the slide-out.
						if (creditPhase == 0)
						{
							if (!creditToggle)
							{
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

									if (flameAlpha == 0)
									{
										if (creditTimer > 0)
										{
											creditTimer--;

											if (creditTimer == 0)
											{
												creditToggle = true;
												flameToggle = false;
											}
										}
									}
								}
							}
							else
							{
								if (!flameToggle)
								{
									if (flameAlpha < 255)
									{
										flameAlpha += 5;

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
										flameAlpha -= 5;

										if (flameAlpha == 0)
										{
											creditPhase = 1;
											creditTimer = 120;
											creditToggle = false;
											flameToggle = false;
										}
									}
								}
							}
						}
						else if (creditPhase == 1)
						{
							if (!creditToggle)
							{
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

									if (flameAlpha == 0)
									{
										if (creditTimer > 0)
										{
											creditTimer--;

											if (creditTimer == 0)
											{
												creditToggle = true;
												flameToggle = false;
											}
										}
									}
								}
							}
							else
							{
								if (!flameToggle)
								{
									if (flameAlpha < 255)
									{
										flameAlpha += 5;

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
										flameAlpha -= 5;

										if (flameAlpha == 0)
										{
											creditPhase = 2;
											creditTimer = 120;
											creditToggle = false;
											flameToggle = false;
										}
									}
								}
							}
						}
						else if (creditPhase == 2)
						{
							if (!creditToggle)
							{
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

									if (flameAlpha == 0)
									{
										if (creditTimer > 0)
										{
											creditTimer--;

											if (creditTimer == 0)
											{
												creditToggle = true;
												flameToggle = false;
											}
										}
									}
								}
							}
							else
							{
								if (!flameToggle)
								{
									if (flameAlpha < 255)
									{
										flameAlpha += 5;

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
										flameAlpha -= 5;

										if (flameAlpha == 0)
										{
											creditPhase = 3;
											flameToggle = false;
											incoming = false;
										}
									}
								}
							}
						}

						// Skipping with B is allowed only once the text has fully arrived and the
						// credits were opened from the menu.
						if (textY_A == 0 && previousScreen == "Menu")
						{
							if (GamePad.GetState(playerInput).Buttons.B == ButtonState.Pressed && playerPrevious.Buttons.B == ButtonState.Released)
							{
								flameToggle = false;
								incoming = false;
								sfxFlare.Play(sfxVolume, 1, 0);
							}
						}
					}
					else
					{
						if (textY_A < 1056)
						{
							// Sliding out by 12 reaches 1056 exactly, the value every exit below
							// waits for.
							textY_A += 12;
						}

						// A phase other than 3 means the credits were skipped mid-caption, so the
						// caption is faded away before leaving.
						if (creditPhase != 3)
						{
							if (solidToggle)
							{
								if (!flameToggle)
								{
									if (flameAlpha < 255)
									{
										// If the first caption was showing, it fades in fully by
										// single steps before fading out, so the skip does not cut
										// it off. A caption already at full alpha starts fading
										// out at once.
										flameAlpha++;
									}

									if (flameAlpha == 255)
									{
										flameToggle = true;
										solidToggle = false;
									}
								}
								else
								{
									if (flameAlpha > 0)
									{
										flameAlpha -= 5;

										// A result above 250 right after subtracting can only mean
										// the value wrapped past zero, so it is clamped to 0.
										if (flameAlpha > 250)
										{
											flameAlpha = 0;
										}
									}

									// The screen changes only when the caption is gone and the
									// text has fully left.
									if (flameAlpha == 0 && textY_A == 1056)
									{
										screenState = ScreenState.Title;
										titlePhase = "Title";
									}
								}
							}
							else
							{
								if (flameAlpha > 0)
								{
									flameAlpha -= 5;

									if (flameAlpha > 250)
									{
										flameAlpha = 0;
									}
								}

								if (flameAlpha == 0 && textY_A == 1056)
								{
									screenState = ScreenState.Title;
									titlePhase = "Title";
								}
							}
						}
						else
						{
							if (textY_A == 1056)
							{
								// Credits opened from the menu return to the title; otherwise the
								// caption and text fields are reset for another showing and the
								// save screen follows.
								if (previousScreen == "Menu")
								{
									screenState = ScreenState.Title;
									titlePhase = "Title";
								}
								else
								{
									flameAlpha = 0;
									flameToggle = false;
									incoming = true;
									solidToggle = false;
									messageAlpha = 255;
									textX_A = 0;
									textX_B = 0;
									screenState = ScreenState.Storage_Saving;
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
	}
}
