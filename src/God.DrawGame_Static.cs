/*
 * Draws the in-game overlay each frame: the HUD frame with the current weapon's ready or spent
 * icon, the hull and power bars and the damage percentage line, then, when paused, a dimmed screen
 * with either the rules panel or the quit prompt. After that layout-specific part it draws, for
 * both layouts, the centred veil, level title, game-over banner, full-screen fade and control hint
 * whenever their alpha or key calls for them. It reads shared game state such as weapon, power,
 * drain, recharge, hull, the alpha fields, flameFrame and pauseFrame, and assigns none of it.
 * Every call goes to spriteBatch with textures and fonts held on the class, so they must be loaded
 * and the batch begun before this runs.
 */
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
    public partial class God : Game
    {
        /// <summary>
        /// Issues only Draw and DrawString calls and never calls Begin or End, so the caller must
        /// have begun spriteBatch; XNA throws if Draw runs outside Begin/End. The layer depths used
        /// here (0.80 for icons, meters and centred text, 0.9 for the pause dim, 0.95 for panels
        /// and labels, 0.975 for the veil, 1 for fades) decide stacking only if that Begin uses a
        /// depth-sorting mode.
        /// </summary>
        void DrawGame_Static()
        {
            // aspectSelect 0 selects the layout whose prompt text is centred on x 512 (1024 / 2);
            // any other value selects the one centred on x 640 (1280 / 2). The two branches are
            // hand-kept copies that differ almost only in coordinates, so a change to one must be
            // mirrored in the other.
            if (aspectSelect == 0)
            {
                // Every HUD piece sits at a fixed offset from this frame's corner, the same in
                // both layouts: icon at +2,+2, hull bar at +76,+16, power bar at +76,+42. For
                // example 103 + 76 = 179 and 78 + 16 = 94 give the hull bar here, and 129 + 76 =
                // 205, 73 + 16 = 89 in the other layout.
                spriteBatch.Draw(gfxHUD, new Vector2(103, 78), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    // gfxIcons is a grid of 64-pixel cells: the column is the weapon (x 0 Bolt, 64
                    // Minibolt, 128 Pulse, 192 Beam) and the row is the state, y 0 when it can
                    // fire now and y 64 when it cannot. Matching is exact, case-sensitive string
                    // equality, so any other weapon value draws no icon at all.
                    if (weapon == "Bolt")
                    {
                        // A shot weapon reads as ready only when power covers one shot and the
                        // cooldown has run out; e.g. power 30, drain 25, recharge 0 draws the lit
                        // cell, while recharge 3 or power 20 draws the dim one.
                        if (power >= drain && recharge <= 0)
                        {
                            spriteBatch.Draw(gfxIcons, new Vector2(105, 80), new Rectangle(0, 0, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxIcons, new Vector2(105, 80), new Rectangle(0, 64, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                        }
                    }
                    else
                        if (weapon == "Minibolt")
                        {
                            if (power >= drain && recharge <= 0)
                            {
                                spriteBatch.Draw(gfxIcons, new Vector2(105, 80), new Rectangle(64, 0, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                            }
                            else
                            {
                                spriteBatch.Draw(gfxIcons, new Vector2(105, 80), new Rectangle(64, 64, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                            }
                        }
                        else
                            if (weapon == "Pulse")
                            {
                                if (power >= drain && recharge <= 0)
                                {
                                    spriteBatch.Draw(gfxIcons, new Vector2(105, 80), new Rectangle(128, 0, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                                }
                                else
                                {
                                    spriteBatch.Draw(gfxIcons, new Vector2(105, 80), new Rectangle(128, 64, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                                }
                            }
                            else
                                if (weapon == "Beam")
                                {
                                    // Beam gets no cooldown or per-shot cost check here; any
                                    // positive power lights its icon, and only power 0 or below
                                    // dims it.
                                    if (power > 0)
                                    {
                                        spriteBatch.Draw(gfxIcons, new Vector2(105, 80), new Rectangle(192, 0, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                                    }
                                    else
                                    {
                                        spriteBatch.Draw(gfxIcons, new Vector2(105, 80), new Rectangle(192, 64, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                                    }
                                }

                    // The meter width is the value itself, one pixel per point, and zero draws
                    // nothing visible. Both meters share gfxMeters, with hull on the top 8-pixel
                    // row and power on the row at y 8.
                    spriteBatch.Draw(gfxMeters, new Vector2(179, 94), new Rectangle(0, 0, hull, 8), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                    spriteBatch.Draw(gfxMeters, new Vector2(179, 120), new Rectangle(0, 8, power, 8), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);

                    // Prints three values as "damage / level% (total%)", e.g. 40, 75 and 60 give
                    // "40 / 75% (60%)"; the first number carries no percent sign, and damage_Color
                    // tints the whole line.
                    spriteBatch.DrawString(fontMiramonte_20, damage_Percent.ToString() + " / " + level_Percent.ToString() + "% (" + total_Percent.ToString() + "%)", new Vector2(712, 70),
                        damage_Color, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);

                    // While paused, a dimming layer goes over the HUD and one of two screens is
                    // drawn on top: the rules panel, or, when confirmation is set, the quit
                    // prompt.
                    if (paused)
                    {
                        // gfxBuffer is drawn at scale 1 from the top-left, tinted black with alpha
                        // 192 of 255, so it darkens whatever it covers beneath the panels.
                        spriteBatch.Draw(gfxBuffer, Vector2.Zero, null, new Color(0, 0, 0, 192), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        if (!confirmation)
                        {
                            spriteBatch.Draw(gfxReference_F, new Vector2(103, 78), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            // gfxRules holds its pages side by side, 277 pixels wide each, so
                            // pauseFrame n reads x 277n (pauseFrame 2 reads x 554); gfxPause
                            // stacks its frames in 69-pixel rows chosen by the same pauseFrame.
                            spriteBatch.Draw(gfxRules, new Vector2(169, 156), new Rectangle(pauseFrame * 277, 0, 277, 455), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        spriteBatch.Draw(gfxPause, new Vector2(584, 349), new Rectangle(0, pauseFrame * 69, 265, 69), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            // flameFrame animates the prompt labels by picking a row: 21-pixel
                            // rows for gfxStartGame, so flameFrame 2 reads y 42.
                            spriteBatch.Draw(gfxStartGame, new Vector2(227, 662), new Rectangle(0, flameFrame * 21, 157, 21), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            // The B, Yes and No labels add 19 to the row offset, so frame 0 reads
                            // the second 19-pixel row (y 19) and flameFrame 1 reads y 38; the top
                            // row of these sheets is never shown by this method.
                            spriteBatch.Draw(gfxBTitle, new Vector2(679, 663), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxReference_F, new Vector2(103, 78), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.85f);
                            spriteBatch.Draw(gfxPause, new Vector2(379, 349), new Rectangle(0, pauseFrame * 69, 265, 69), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            spriteBatch.Draw(gfxMessage_QT, new Vector2(316, 520), new Rectangle(0, flameFrame * 30, 411, 30), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            // The origin is half the measured width with y 0, so the text's
                            // horizontal middle lands on x 512 and its top edge on y 606; the
                            // string is measured afresh on every frame.
                            spriteBatch.DrawString(fontMiramonte_20, "Your score will not be recorded...", new Vector2(1024 / 2, 606), Color.White, 0f, new Vector2(fontMiramonte_20.MeasureString("Your score will not be recorded...").X / 2, 0), 1f, SpriteEffects.None, 0.95f);
                            spriteBatch.Draw(gfxAYes, new Vector2(273, 663), new Rectangle(0, flameFrame * 19 + 19, 66, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            spriteBatch.Draw(gfxBNo, new Vector2(688, 663), new Rectangle(0, flameFrame * 19 + 19, 60, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);

                            // Once the quit is under way, a black layer at depth 1 with alpha
                            // fadeAlpha is laid over the prompt; at fadeAlpha 0 it is fully
                            // transparent.
                            if (quitGame)
                            {
                                spriteBatch.Draw(gfxBuffer, Vector2.Zero, null, new Color(0, 0, 0, (int)fadeAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                            }
                        }
                    }
            }
            else
            {
                // Other layout: only coordinates change from the branch above; icon cells, ready
                // rules, meter rows and frame arithmetic are the same.
                spriteBatch.Draw(gfxHUD, new Vector2(129, 73), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                if (weapon == "Bolt")
                {
                    if (power >= drain && recharge <= 0)
                    {
                        spriteBatch.Draw(gfxIcons, new Vector2(131, 75), new Rectangle(0, 0, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                    }
                    else
                    {
                        spriteBatch.Draw(gfxIcons, new Vector2(131, 75), new Rectangle(0, 64, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                    }
                }
                else
                    if (weapon == "Minibolt")
                    {
                        if (power >= drain && recharge <= 0)
                        {
                            spriteBatch.Draw(gfxIcons, new Vector2(131, 75), new Rectangle(64, 0, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxIcons, new Vector2(131, 75), new Rectangle(64, 64, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                        }
                    }
                    else
                        if (weapon == "Pulse")
                        {
                            if (power >= drain && recharge <= 0)
                            {
                                spriteBatch.Draw(gfxIcons, new Vector2(131, 75), new Rectangle(128, 0, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                            }
                            else
                            {
                                spriteBatch.Draw(gfxIcons, new Vector2(131, 75), new Rectangle(128, 64, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                            }
                        }
                        else
                            if (weapon == "Beam")
                            {
                                if (power > 0)
                                {
                                    spriteBatch.Draw(gfxIcons, new Vector2(131, 75), new Rectangle(192, 0, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                                }
                                else
                                {
                                    spriteBatch.Draw(gfxIcons, new Vector2(131, 75), new Rectangle(192, 64, 64, 64), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                                }
                            }

                // Hull and power bars keep their +76,+16 and +76,+42 offsets from this HUD corner;
                // widths again equal the values in pixels.
                spriteBatch.Draw(gfxMeters, new Vector2(205, 89), new Rectangle(0, 0, hull, 8), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);
                spriteBatch.Draw(gfxMeters, new Vector2(205, 115), new Rectangle(0, 8, power, 8), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.80f);

                // The damage line sits at (928, 66) here against (712, 70) in the other layout,
                // 216 pixels further right and 4 higher, a shift unlike the HUD frame's own
                // 26-pixel move.
                spriteBatch.DrawString(fontMiramonte_20, damage_Percent.ToString() + " / " + level_Percent.ToString() + "% (" + total_Percent.ToString() + "%)", new Vector2(928, 66), damage_Color, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);

                if (paused)
                {
                    // Same dim layer; drawn from the top-left at its own size, it covers the
                    // screen only if the texture is at least as large as this layout.
                    spriteBatch.Draw(gfxBuffer, Vector2.Zero, null, new Color(0, 0, 0, 192), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    if (!confirmation)
                    {
                        spriteBatch.Draw(gfxReference_W, new Vector2(129, 73), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        // Rules page and pause label use pauseFrame exactly as in the other
                        // layout, at this layout's coordinates.
                        spriteBatch.Draw(gfxRules, new Vector2(246, 132), new Rectangle(pauseFrame * 277, 0, 277, 455), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        spriteBatch.Draw(gfxPause, new Vector2(763, 325), new Rectangle(0, pauseFrame * 69, 265, 69), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        spriteBatch.Draw(gfxStartGame, new Vector2(253, 619), new Rectangle(0, flameFrame * 21, 157, 21), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        spriteBatch.Draw(gfxBTitle, new Vector2(909, 620), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    }
                    else
                    {
                        spriteBatch.Draw(gfxReference_W, new Vector2(129, 73), null, Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        spriteBatch.Draw(gfxPause, new Vector2(506, 325), new Rectangle(0, pauseFrame * 69, 265, 69), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        spriteBatch.Draw(gfxMessage_QT, new Vector2(444, 486), new Rectangle(0, flameFrame * 30, 411, 30), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        // Centred on x 640 by the half-width origin, with its top edge at y 563.
                        spriteBatch.DrawString(fontMiramonte_20, "Your score will not be recorded...", new Vector2(1280 / 2, 563), Color.White, 0f, new Vector2(fontMiramonte_20.MeasureString("Your score will not be recorded...").X / 2, 0), 1f, SpriteEffects.None, 0.95f);
                        spriteBatch.Draw(gfxAYes, new Vector2(299, 620), new Rectangle(0, flameFrame * 19 + 19, 66, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        spriteBatch.Draw(gfxBNo, new Vector2(918, 620), new Rectangle(0, flameFrame * 19 + 19, 60, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);

                        // Quit fade over the prompt at depth 1, as in the other layout.
                        if (quitGame)
                        {
                            spriteBatch.Draw(gfxBuffer, Vector2.Zero, null, new Color(0, 0, 0, (int)fadeAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                        }
                    }
                }
            }

                // From here on the drawing is shared by both layouts and runs whether or not the
                // game is paused; each layer is skipped when its alpha is zero or below.
                if (bufferAlpha > 0)
                {

                    // The origin is the texture's centre and the position is the middle of the
                    // preferred back-buffer size, so the veil is centred on screen; integer
                    // division truncates, e.g. a width of 1280 gives x 640 and a 1281-wide texture
                    // an origin of 640.
                    spriteBatch.Draw(gfxBuffer, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), null, new Color(0, 0, 0, (int)bufferAlpha), 0f, new Vector2(gfxBuffer.Width / 2, gfxBuffer.Height / 2), 1f, SpriteEffects.None, 0.975f);
                }

                // txtAlpha fades the level name in and out; the title takes textFlare's red, green
                // and blue at the current txtAlpha.
                if (txtAlpha > 0)
                {
                    // Only levels 1 to 4 have a title here; any other gameLevel draws nothing
                    // while txtAlpha is positive.
                    if (gameLevel == 1)
                    {
                        // The origin is half the measured width and height, so the string's centre
                        // sits exactly on the screen centre; each level branch measures its own
                        // text the same way.
                        spriteBatch.DrawString(fontMiramonte_72, "The Suburbs", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                            new Color((int)textFlare.R, (int)textFlare.G, (int)textFlare.B, txtAlpha), 0f, new Vector2(fontMiramonte_72.MeasureString("The Suburbs").X / 2, fontMiramonte_72.MeasureString("The Suburbs").Y / 2), 1f, SpriteEffects.None, 0.80f);
                    }
                    else
                        if (gameLevel == 2)
                        {
                            spriteBatch.DrawString(fontMiramonte_72, "The Borough", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                new Color((int)textFlare.R, (int)textFlare.G, (int)textFlare.B, txtAlpha), 0f, new Vector2(fontMiramonte_72.MeasureString("The Borough").X / 2, fontMiramonte_72.MeasureString("The Borough").Y / 2), 1f, SpriteEffects.None, 0.80f);
                        }
                        else
                            if (gameLevel == 3)
                            {
                                spriteBatch.DrawString(fontMiramonte_72, "The City", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                            new Color((int)textFlare.R, (int)textFlare.G, (int)textFlare.B, txtAlpha), 0f, new Vector2(fontMiramonte_72.MeasureString("The City").X / 2, fontMiramonte_72.MeasureString("The City").Y / 2), 1f, SpriteEffects.None, 0.80f);
                            }
                            else
                                if (gameLevel == 4)
                                {
                                    spriteBatch.DrawString(fontMiramonte_72, "Area 192", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                    new Color((int)textFlare.R, (int)textFlare.G, (int)textFlare.B, txtAlpha), 0f, new Vector2(fontMiramonte_72.MeasureString("Area 192").X / 2, fontMiramonte_72.MeasureString("Area 192").Y / 2), 1f, SpriteEffects.None, 0.80f);
                                }
                }

                // gameOverAlpha fades the banner in; it is tinted white, so only its opacity
                // changes.
                if (gameOverAlpha > 0)
                {
                    // gfxGameOver stacks 519 by 69 frames animated by flameFrame (flameFrame 3
                    // reads y 207). The origin x centres the sheet's width; the origin y is Height
                    // / 16, which equals half a 69-pixel frame only when the sheet is eight frames
                    // (552 pixels) tall.
                    spriteBatch.Draw(gfxGameOver, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                        new Rectangle(0, flameFrame * 69, 519, 69), new Color(255, 255, 255, (int)gameOverAlpha), 0f, new Vector2(gfxGameOver.Width / 2, gfxGameOver.Height / 16), 1f, SpriteEffects.None, 0.95f);
                }

                // The full-screen fade uses depth 1, the highest value in this method, and is
                // centred like the veil above.
                if (fadeAlpha > 0)
                {
                    spriteBatch.Draw(gfxBuffer, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), null, new Color(0, 0, 0, (int)fadeAlpha), 0f, new Vector2(gfxBuffer.Width / 2, gfxBuffer.Height / 2), 1f, SpriteEffects.None, 1f);
                }

                // "None" means no hint; any other value is compared with seven fixed keys, and a
                // key not among them draws nothing.
                if (hintText != "None")
                {
                    if (hintText == "Aim")
                    {
                        // Each hint is centred on the screen centre by a half-size origin and
                        // drawn in textFlare's red, green and blue at full opacity, since this
                        // Color constructor takes no alpha. It shares that centre with the level
                        // title, so the two overlap when both are showing.
                        spriteBatch.DrawString(fontMiramonte_24, "Use the Right Stick to aim your weapons.", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                            new Color(textFlare.R, textFlare.G, textFlare.B), 0f,
                        new Vector2(fontMiramonte_24.MeasureString("Use the Right Stick to aim your weapons.").X / 2, fontMiramonte_24.MeasureString("Use the Right Stick to aim your weapons.").Y / 2), 1f, SpriteEffects.None, 0.80f);
                    }
                    else
                        if (hintText == "Fire")
                        {
                            spriteBatch.DrawString(fontMiramonte_24, "Press RT to fire your weapons.", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                new Color(textFlare.R, textFlare.G, textFlare.B), 0f,
                                new Vector2(fontMiramonte_24.MeasureString("Press RT to fire your weapons.").X / 2, fontMiramonte_24.MeasureString("Press RT to fire your weapons.").Y / 2), 1f, SpriteEffects.None, 0.80f);
                        }
                        else
                            if (hintText == "Hull")
                            {
                                spriteBatch.DrawString(fontMiramonte_24, "Press RB to repair hull integrity.", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                    new Color(textFlare.R, textFlare.G, textFlare.B), 0f,
                                    new Vector2(fontMiramonte_24.MeasureString("Press RB to repair hull integrity.").X / 2, fontMiramonte_24.MeasureString("Press RB to repair hull integrity.").Y / 2), 1f, SpriteEffects.None, 0.80f);
                            }
                            else
                                if (hintText == "Jump")
                                {
                                    spriteBatch.DrawString(fontMiramonte_24, "Press LS and RS to jump to the next area.", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                        new Color(textFlare.R, textFlare.G, textFlare.B), 0f,
                                        new Vector2(fontMiramonte_24.MeasureString("Press LS and RS to jump to the next area.").X / 2, fontMiramonte_24.MeasureString("Press LS and RS to jump to the next area.").Y / 2), 1f, SpriteEffects.None, 0.80f);
                                }
                                else
                                    if (hintText == "Move")
                                    {
                                        spriteBatch.DrawString(fontMiramonte_24, "Use the Left Stick to move your ship.", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                            new Color(textFlare.R, textFlare.G, textFlare.B), 0f,
                                            new Vector2(fontMiramonte_24.MeasureString("Use the Left Stick to move your ship.").X / 2, fontMiramonte_24.MeasureString("Use the Left Stick to move your ship.").Y / 2), 1f, SpriteEffects.None, 0.80f);
                                    }
                                    else
                                        if (hintText == "Power")
                                        {
                                            spriteBatch.DrawString(fontMiramonte_24, "Press LB to capture people for a power boost.", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                                new Color(textFlare.R, textFlare.G, textFlare.B), 0f,
                                                new Vector2(fontMiramonte_24.MeasureString("Press LB to capture people for a power boost.").X / 2, fontMiramonte_24.MeasureString("Press LB to capture people for a power boost.").Y / 2), 1f, SpriteEffects.None, 0.80f);
                                        }
                                        else
                                            if (hintText == "Shield")
                                            {
                                                spriteBatch.DrawString(fontMiramonte_24, "Press LT to activate your defense shield.", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                                    new Color(textFlare.R, textFlare.G, textFlare.B), 0f,
                                                    new Vector2(fontMiramonte_24.MeasureString("Press LT to activate your defense shield.").X / 2, fontMiramonte_24.MeasureString("Press LT to activate your defense shield.").Y / 2), 1f, SpriteEffects.None, 0.80f);
                                            }
                                            else
                                                if (hintText == "Weapons")
                                                {
                                                    // The final key in the chain; a new hint needs its
                                                    // own branch here and a matching hintText value.
                                                    spriteBatch.DrawString(fontMiramonte_24, "Press A, B, X, or Y to change weapons.", new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                                        new Color(textFlare.R, textFlare.G, textFlare.B), 0f,
                                                        new Vector2(fontMiramonte_24.MeasureString("Press A, B, X, or Y to change weapons.").X / 2, fontMiramonte_24.MeasureString("Press A, B, X, or Y to change weapons.").Y / 2), 1f, SpriteEffects.None, 0.80f);
                                                }
                }
        }
    }
}
