/*
 * Draws one frame of the in-game scene into the shared spriteBatch, which the caller must already
 * have begun, since nothing here calls Begin or End. It layers the saucer and its overlays first,
 * then walks the civilian, helicopter, soldier, tank, level-tile, projectile, explosion and blood
 * lists in turn. For each entity, its stored type, facing and frame fields pick a source rectangle
 * on a sprite sheet. Actors are skipped when farther than 1280 pixels horizontally from the
 * saucer, and tiles when 768 or more away. The method only reads game state, and each sprite's
 * explicit layer depth, not call order, sets stacking whenever the batch sorts by depth.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Invasion_One
{
    public partial class God : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Reads fields set elsewhere by the game's update logic and writes none, so it can run any
        /// number of times per update without changing state. Every Draw call passes rotation,
        /// origin, scale 1, no flip and a layer depth; depths range from 0.045 up to 0.675 and only
        /// order sprites if the batch was begun in a depth-sorting mode.
        /// </summary>
        private void DrawGame()
        {
            // The barrier sheet holds 64-pixel-wide, 768-pixel-tall frames side by side, so
            // barrierFrame 2 selects source x 128. Alpha 64 out of 255 makes it faint. Only the
            // exact string "Left" places it at x 576; any other barrierEnd value, including null,
            // puts it at x 12224.
            if (barrier == true)
            {
                if (barrierEnd == "Left")
                {
                    spriteBatch.Draw(gfxBarrier, new Vector2(576, 0), new Rectangle(barrierFrame * 64, 0, 64, 768), new Color(255, 255, 255, 64), 0, Vector2.Zero, 1, SpriteEffects.None, 0f);
                }
                else
                {
                    spriteBatch.Draw(gfxBarrier, new Vector2(12224, 0), new Rectangle(barrierFrame * 64, 0, 64, 768), new Color(255, 255, 255, 64), 0, Vector2.Zero, 1, SpriteEffects.None, 0f);
                }
            }

            // The saucer body disappears once hull reaches 0 or below. Both saucer textures stack
            // 128x32 frames vertically, so frame 3 reads source y 96. With autoRepair set, the
            // alternate texture is drawn using repairFrame instead of saucerFrame, and exactly one
            // of the two branches runs because the flag is a bool.
            if (hull > 0)
            {
                if (autoRepair == false)
                {
                    spriteBatch.Draw(gfxSaucer, saucerXY, new Rectangle(0, saucerFrame * 32, 128, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.6f);
                }
                else if (autoRepair == true)
                {
                    spriteBatch.Draw(gfxSaucer_Auto, saucerXY, new Rectangle(0, repairFrame * 32, 128, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.6f);
                }
            }

            // Hull Integrity 99.0 - 1.0%.

            if (hull < 100 && hull > 0)
            {
                // Only shown while hull is strictly between 0 and 100. The damage sheet is a grid:
                // damageFrame picks the 128-pixel column (animation) and damage picks the 32-pixel
                // row (severity), so damageFrame 1 with damage 2 reads from (128, 64). Depth 0.625
                // sits just past the saucer's 0.6.
                spriteBatch.Draw(gfxSaucer_Damage, saucerXY, new Rectangle(damageFrame * 128, damage * 32, 128, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.625f);  
            }

            // Shield.

            if (shield == true)
            {
                // Shield frames run horizontally, 128 pixels apart, so shieldFrame 2 reads source
                // x 256; alpha 96 keeps the hull visible beneath it.
                spriteBatch.Draw(gfxSaucer_Shield, saucerXY, new Rectangle(shieldFrame * 128, 0, 128, 32), new Color(255, 255, 255, 96), 0, Vector2.Zero, 1, SpriteEffects.None, 0.675f);
            }

            // Tractor Beam.

            if (tractorBeam == true)
            {
                // The beam hangs from 16 pixels below the saucer's top edge. Y is cast to int,
                // dropping any fraction, while X keeps its float value; the 128x432 source frame
                // is chosen horizontally by tractorFrame.
                spriteBatch.Draw(gfxTractorBeam, new Vector2(saucerXY.X, (int)saucerXY.Y + 16), new Rectangle(tractorFrame * 128, 0, 128, 432), new Color(255, 255, 255, 96), 0, Vector2.Zero, 1, SpriteEffects.None, 0.25f);
            }

            // Aim Assist.

            if (aimAssist == true)
            {
                // The point saucerXY + (64, 16) is the centre of the 128x32 saucer. With a null
                // source the whole texture is used, and with a zero origin aimRotation pivots the
                // texture around its own top-left corner placed at that centre.
                spriteBatch.Draw(gfxAimAssist, new Vector2(saucerXY.X + 64, (int)saucerXY.Y + 16), null, new Color(255, 255, 255, 128), aimRotation, Vector2.Zero, 1, SpriteEffects.None, 0.045f);
            }

            // Beam.

            if (beamWeapon == true)
            {
                // Uses the same anchor and pivot rule as the aim-assist line, tinted by beamColor
                // and turned by beamRotation, at depth 0.05.
                spriteBatch.Draw(gfxBeam, new Vector2(saucerXY.X + 64, (int)saucerXY.Y + 16), null, beamColor, beamRotation, Vector2.Zero, 1, SpriteEffects.None, 0.05f);
            }

            // Civilians.

            foreach (Civilian civilian in civilians)
            {
                // Civilians draw only while alive and within 1280 pixels either side of the
                // saucer, with both ends inclusive; for a saucer at x 5000, positions 3720 through
                // 6280 are drawn. Nothing here checks vertical distance.
                if (civilian.alive && (civilian.position.X >= saucerXY.X - 1280 && civilian.position.X <= saucerXY.X + 1280))
                {
                    // Each type string fixes a base column and a pair of rows on gfxSpritesheet_B.
                    // frame times 32 steps across the walk cycle, facing "Left" takes the upper
                    // row of the pair, and any other facing takes the row 32 below. A type string
                    // matching none of the branches draws nothing.
                    if (civilian.type == "Suburban White Male")
                    {
                        if (civilian.facing == "Left")
                        {
                            // Example: frame 2 facing left reads the 32x32 cell at (256 + 64, 128)
                            // = (320, 128); facing any other way it reads (320, 160).
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(256 + (civilian.frame * 32), 128, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(256 + (civilian.frame * 32), 160, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Suburban Black Male")
                    {
                        if (civilian.facing == "Left")
                        {
                            // Same rows as the previous type, shifted to base column 352, so the
                            // two types sit side by side on the sheet.
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(352 + (civilian.frame * 32), 128, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(352 + (civilian.frame * 32), 160, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Suburban White Female Blue Dress")
                    {
                        if (civilian.facing == "Left")
                        {
                            // The blue-dress rows are 256 and 288, below the red-dress rows 192
                            // and 224 that the next branches use.
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(256 + (civilian.frame * 32), 256, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(256 + (civilian.frame * 32), 288, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Suburban White Female Red Dress")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(256 + (civilian.frame * 32), 192, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(256 + (civilian.frame * 32), 224, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Suburban Black Female Blue Dress")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(352 + (civilian.frame * 32), 256, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(352 + (civilian.frame * 32), 288, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Suburban Black Female Red Dress")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(352 + (civilian.frame * 32), 192, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(352 + (civilian.frame * 32), 224, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Ghettofab White Male")
                    {
                        // These types move to base columns 448 and 544 and the top rows 0 to 160
                        // of the sheet, using the same frame-times-32 stepping.
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(448 + (civilian.frame * 32), 0, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(448 + (civilian.frame * 32), 32, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Ghettofab Black Male")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(544 + (civilian.frame * 32), 0, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(544 + (civilian.frame * 32), 32, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Ghettofab White Female Blue Dress")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(448 + (civilian.frame * 32), 64, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(448 + (civilian.frame * 32), 96, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Ghettofab White Female Red Dress")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(544 + (civilian.frame * 32), 64, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(544 + (civilian.frame * 32), 96, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Ghettofab Black Female Blue Dress")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(448 + (civilian.frame * 32), 128, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(448 + (civilian.frame * 32), 160, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Ghettofab Black Female Red Dress")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(544 + (civilian.frame * 32), 128, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(544 + (civilian.frame * 32), 160, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "White Unarmed Green Soldier")
                    {
                        if (civilian.facing == "Left")
                        {
                            // The unarmed soldier civilians read the same 224 and 320 columns and
                            // rows 0 to 96 that Soldier entities use further down, so the two
                            // share body frames; only armed soldiers get a weapon sprite.
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(224 + (civilian.frame * 32), 0, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(224 + (civilian.frame * 32), 32, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Black Unarmed Green Soldier")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(320 + (civilian.frame * 32), 0, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(320 + (civilian.frame * 32), 32, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "White Unarmed Blue Soldier")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(224 + (civilian.frame * 32), 64, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(224 + (civilian.frame * 32), 96, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                    else if (civilian.type == "Black Unarmed Blue Soldier")
                    {
                        if (civilian.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(320 + (civilian.frame * 32), 64, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, civilian.position, new Rectangle(320 + (civilian.frame * 32), 96, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                    }
                }
            }

            // Helicopters.

            foreach (Helicopter helicopter in helicopters)
            {
                // Same alive flag and inclusive 1280-pixel horizontal window as the civilians.
                if (helicopter.alive && (helicopter.position.X >= saucerXY.X - 1280 && helicopter.position.X <= saucerXY.X + 1280))
                {
                    // Helicopters use a two-frame rotor animation: frame 0 reads source x 128, and
                    // any other frame value reads x 192. Type "Green" uses rows 192 (left) and 224
                    // (other facing); every other type uses rows 256 and 288 and can show a shield
                    // flare.
                    if (helicopter.type == "Green")
                    {
                        if (helicopter.facing == "Left")
                        {
                            if (helicopter.frame == 0)
                            {
                                spriteBatch.Draw(gfxSpritesheet_B, helicopter.position, new Rectangle(128, 192, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                            }
                            else
                            {
                                spriteBatch.Draw(gfxSpritesheet_B, helicopter.position, new Rectangle(192, 192, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                            }
                        }
                        else
                        {
                            if (helicopter.frame == 0)
                            {
                                spriteBatch.Draw(gfxSpritesheet_B, helicopter.position, new Rectangle(128, 224, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                            }
                            else
                            {
                                spriteBatch.Draw(gfxSpritesheet_B, helicopter.position, new Rectangle(192, 224, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                            }
                        }
                    }
                    else
                    {
                        if (helicopter.facing == "Left")
                        {
                            if (helicopter.frame == 0)
                            {
                                spriteBatch.Draw(gfxSpritesheet_B, helicopter.position, new Rectangle(128, 256, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                                // The flare texture keeps one 64-pixel column for each facing and
                                // rotor-frame combination: x 0 for left/frame 0, 64 for
                                // left/other, 128 for other facing/frame 0 and 192 for the last.
                                // Rows are shieldFrame times 32. Depth 0.45 against the hull's 0.4
                                // keeps the flare layered apart from the hull.
                                if (helicopter.shieldFlare == true)
                                {
                                    spriteBatch.Draw(gfxHelicopter_Shield, helicopter.position, new Rectangle(0, helicopter.shieldFrame * 32, 64, 32), new Color(255, 255, 255, 96), 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                                }
                            }
                            else
                            {
                                spriteBatch.Draw(gfxSpritesheet_B, helicopter.position, new Rectangle(192, 256, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                                if (helicopter.shieldFlare == true)
                                {
                                    spriteBatch.Draw(gfxHelicopter_Shield, helicopter.position, new Rectangle(64, helicopter.shieldFrame * 32, 64, 32), new Color(255, 255, 255, 96), 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                                }
                            }
                        }
                        else
                        {
                            if (helicopter.frame == 0)
                            {
                                spriteBatch.Draw(gfxSpritesheet_B, helicopter.position, new Rectangle(128, 288, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                                if (helicopter.shieldFlare == true)
                                {
                                    spriteBatch.Draw(gfxHelicopter_Shield, helicopter.position, new Rectangle(128, helicopter.shieldFrame * 32, 64, 32), new Color(255, 255, 255, 96), 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                                }
                            }
                            else
                            {
                                spriteBatch.Draw(gfxSpritesheet_B, helicopter.position, new Rectangle(192, 288, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                                if (helicopter.shieldFlare == true)
                                {
                                    spriteBatch.Draw(gfxHelicopter_Shield, helicopter.position, new Rectangle(192, helicopter.shieldFrame * 32, 64, 32), new Color(255, 255, 255, 96), 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                                }
                            }
                        }
                    }
                }
            }

            // Soldiers.

            foreach (Soldier soldier in soldiers)
            {
                // Same alive flag and 1280-pixel window as the other actors.
                if (soldier.alive && (soldier.position.X >= saucerXY.X - 1280 && soldier.position.X <= saucerXY.X + 1280))
                {
                    // Both soldier types share base column 224. "Green" takes rows 0 and 32, and
                    // any other type takes rows 64 and 96, with facing "Left" again choosing the
                    // upper row.
                    if (soldier.type == "Green")
                    {
                        if (soldier.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, soldier.position, new Rectangle(224 + (soldier.frame * 32), 0, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, soldier.position, new Rectangle(224 + (soldier.frame * 32), 32, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }

                        // "Gun" draws a 14x4 weapon, and any other armament draws the 26x5 rocket
                        // texture. Origins (7, 2) and (13, 2) sit near each image's centre, so
                        // rotation swings the weapon around armamentPOS rather than its corner.
                        // Depth 0.425 here compares with 0.475 in the non-green branch.
                        if (soldier.armament == "Gun")
                        {
                            spriteBatch.Draw(gfxSoldier_Gun, soldier.armamentPOS, new Rectangle(0, 0, 14, 4), Color.White, soldier.rotation, new Vector2(7, 2), 1, SpriteEffects.None, 0.425f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSoldier_Rocket, soldier.armamentPOS, new Rectangle(0, 0, 26, 5), Color.White, soldier.rotation, new Vector2(13, 2), 1, SpriteEffects.None, 0.425f);
                        }
                    }
                    else
                    {
                        if (soldier.facing == "Left")
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, soldier.position, new Rectangle(224 + (soldier.frame * 32), 64, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, soldier.position, new Rectangle(224 + (soldier.frame * 32), 96, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.45f);
                        }

                        if (soldier.armament == "Gun")
                        {
                            // The non-green variants sit one strip lower on the same textures: gun
                            // row y 4, rocket row y 5.
                            spriteBatch.Draw(gfxSoldier_Gun, soldier.armamentPOS, new Rectangle(0, 4, 14, 4), Color.White, soldier.rotation, new Vector2(7, 2), 1, SpriteEffects.None, 0.475f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSoldier_Rocket, soldier.armamentPOS, new Rectangle(0, 5, 26, 5), Color.White, soldier.rotation, new Vector2(13, 2), 1, SpriteEffects.None, 0.475f); 
                        }
                    }
                }
            }

            // Tanks.

            foreach (Tank tank in tanks)
            {
                // Same alive flag and 1280-pixel window as the other actors.
                if (tank.alive && (tank.position.X >= saucerXY.X - 1280 && tank.position.X <= saucerXY.X + 1280))
                {
                    // The hull uses two 64x32 frames: frame 0 reads x 0, and any other value reads
                    // x 64. Row 256 is for "Green" and row 288 for every other type.
                    if (tank.type == "Green")
                    {
                        if (tank.frame == 0)
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, tank.position, new Rectangle(0, 256, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, tank.position, new Rectangle(64, 256, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                        }

                        // The cannon texture stacks 68x4 strips: y 0 for green idle, 4 for other
                        // idle, 8 for green firing and 12 for other firing. Origin (34, 2) is the
                        // strip's centre, so tank.rotation turns the barrel about cannonPOS.
                        if (tank.firing == false)
                        {
                            spriteBatch.Draw(gfxTankCannon, tank.cannonPOS, new Rectangle(0, 0, 68, 4), Color.White, tank.rotation, new Vector2(34, 2), 1, SpriteEffects.None, 0.375f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxTankCannon, tank.cannonPOS, new Rectangle(0, 8, 68, 4), Color.White, tank.rotation, new Vector2(34, 2), 1, SpriteEffects.None, 0.375f);
                        }
                    }
                    else
                    {
                        if (tank.frame == 0)
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, tank.position, new Rectangle(0, 288, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSpritesheet_B, tank.position, new Rectangle(64, 288, 64, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.4f);
                        }

                        if (tank.firing == false)
                        {
                            spriteBatch.Draw(gfxTankCannon, tank.cannonPOS, new Rectangle(0, 4, 68, 4), Color.White, tank.rotation, new Vector2(34, 2), 1, SpriteEffects.None, 0.375f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxTankCannon, tank.cannonPOS, new Rectangle(0, 12, 68, 4), Color.White, tank.rotation, new Vector2(34, 2), 1, SpriteEffects.None, 0.375f);
                        }
                    }
                }
            }

            // Level.

            foreach (Level tile in level)
            {
                // Tiles use a narrower window with strict bounds: for a saucer at x 5000, only
                // tile X values above 4232 and below 5768 draw. Unlike the actor loops, tiles that
                // are not alive still reach the skeleton checks below.
                if (tile.position.X > saucerXY.X - 768 && tile.position.X < saucerXY.X + 768)
                {
                    if (tile.alive == true)
                    {
                        // Cloud tiles take a 128x64 cell at alpha 192; other tiles take a 32x32
                        // cell. graphicXY is truncated to int for the source rectangle, and each
                        // tile supplies its own texture.
                        if (tile.cloud == true)
                        {
                            spriteBatch.Draw(tile.graphic, tile.position, new Rectangle((int)tile.graphicXY.X, (int)tile.graphicXY.Y, 128, 64), new Color(255, 255, 255, 192), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
                        }
                        else if (tile.health > 0)
                        {
                            spriteBatch.Draw(tile.graphic, tile.position, new Rectangle((int)tile.graphicXY.X, (int)tile.graphicXY.Y, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
                        }
                        else
                        {
                            // A tile still alive but with health at 0 or below draws at depth
                            // 0.275 instead of 0.2, so the same cell is layered differently once
                            // worn down.
                            spriteBatch.Draw(tile.graphic, tile.position, new Rectangle((int)tile.graphicXY.X, (int)tile.graphicXY.Y, 32, 32), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.275f);
                        }
                    }

                    // Skeleton cells come from gfxSpritesheet_C at depth 0.1, sized per tile. For
                    // the six listed vehicle-half names, the skeleton shows only after the tile is
                    // no longer alive; the next branch shows it for every other skeleton tile
                    // whether alive or not.
                    if (tile.skeleton == true && (tile.name == "Car A 1/2" || tile.name == "Car B 1/2" || tile.name == "Car C 1/2" || tile.name == "Car D 1/2" || tile.name == "Truck A 1/2" || tile.name == "Truck B 1/2") && tile.alive == false)
                    {
                        spriteBatch.Draw(gfxSpritesheet_C, tile.position, new Rectangle((int)tile.skeletonXY.X, (int)tile.skeletonXY.Y, tile.skeletonWidth, tile.skeletonHeight), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
                    }
                    else if (tile.skeleton == true && (tile.name != "Car A 1/2" && tile.name != "Car B 1/2" && tile.name != "Car C 1/2" && tile.name != "Car D 1/2" && tile.name != "Truck A 1/2" && tile.name != "Truck B 1/2"))
                    {
                        spriteBatch.Draw(gfxSpritesheet_C, tile.position, new Rectangle((int)tile.skeletonXY.X, (int)tile.skeletonXY.Y, tile.skeletonWidth, tile.skeletonHeight), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
                    }
                }
            }

            // Projectiles.

            foreach (Projectile projectile in projectiles)
            {
                // Projectiles are not culled by distance from the saucer; every live one is
                // submitted.
                if (projectile.alive == true)
                {
                    // These named projectiles use textures holding 8 frames stacked vertically,
                    // with integer division for frame size. For a 16x64 texture, a frame is 16x8,
                    // frame 3 reads y 24, and origin (8, 4) centres the frame on position so
                    // rotation spins it in place.
                    if (projectile.name == "Bolt" || projectile.name == "Minibolt" || projectile.name == "Pulse" || projectile.name == "Rocket" || projectile.name == "Soldier Minibolt" || projectile.name == "Soldier Pulse" || projectile.name == "Tank Bolt")
                    {
                        // Friendly shots draw at depth 0.5, and hostile ones at 0.3.
                        if (projectile.friendly == true)
                        {
                            spriteBatch.Draw(projectile.graphic, projectile.position, new Rectangle(0, projectile.frame * (projectile.graphic.Height / 8), projectile.graphic.Width, projectile.graphic.Height / 8), Color.White, projectile.rotation, new Vector2(projectile.graphic.Width / 2, projectile.graphic.Height / 16), 1, SpriteEffects.None, 0.5f);
                        }
                        else
                        {
                            spriteBatch.Draw(projectile.graphic, projectile.position, new Rectangle(0, projectile.frame * (projectile.graphic.Height / 8), projectile.graphic.Width, projectile.graphic.Height / 8), Color.White, projectile.rotation, new Vector2(projectile.graphic.Width / 2, projectile.graphic.Height / 16), 1, SpriteEffects.None, 0.3f);
                        }
                    }
                    else if (projectile.name == "Helicopter Minibolt")
                    {
                        // Same 8-frame layout and centring as above, always at the hostile depth
                        // 0.3.
                        spriteBatch.Draw(projectile.graphic, projectile.position, new Rectangle(0, projectile.frame * (projectile.graphic.Height / 8), projectile.graphic.Width, projectile.graphic.Height / 8), Color.White, projectile.rotation, new Vector2(projectile.graphic.Width / 2, projectile.graphic.Height / 16), 1, SpriteEffects.None, 0.3f);
                    }
                    else if (projectile.name == "Shell" || projectile.name == "Soldier Bullet")
                    {
                        // Single-image projectiles drawn whole, centred on position by the
                        // half-width, half-height origin so that rotation turns them in place.
                        spriteBatch.Draw(projectile.graphic, projectile.position, null, Color.White, projectile.rotation, new Vector2(projectile.graphic.Width / 2, projectile.graphic.Height / 2), 1, SpriteEffects.None, 0.3f);
                    }
                    else if (projectile.name != "Beam")
                    {
                        // Every other name draws the whole texture rotated about its top-left
                        // corner; entries named "Beam" are skipped entirely by this loop.
                        spriteBatch.Draw(projectile.graphic, projectile.position, null, Color.White, projectile.rotation, Vector2.Zero, 1, SpriteEffects.None, 0.3f);
                    }
                }
            }

            // Explosions.

            foreach (Explosion explosion in explosions)
            {
                if (explosion.alive == true)
                {
                    // Matches by texture reference, so only explosions whose graphic is exactly
                    // gfxExplosion_Blood draw here; every other explosion texture draws nothing in
                    // this method. Frames lie in 16 horizontal columns: for a 512x32 texture, a
                    // frame is 32 wide, frame 5 reads x 160, and origin (16, 16) centres it.
                    if (explosion.graphic == gfxExplosion_Blood)
                    {
                        spriteBatch.Draw(explosion.graphic, explosion.position, new Rectangle(explosion.frame * (explosion.graphic.Width / 16), 0, explosion.graphic.Width / 16, explosion.graphic.Height), new Color(255, 255, 255, 96), explosion.rotation, new Vector2(explosion.graphic.Width / 32, explosion.graphic.Height / 2), 1, SpriteEffects.None, 0.475f);
                    }
                }
            }
            
            // Blood.
            
            foreach (Blood bloodDrop in blood)
            {
                // A drop draws only while alive and while its timer is exactly 0, so a live drop
                // whose timer is nonzero stays hidden. Depth 0.287 falls between the worn tiles'
                // 0.275 and the hostile projectiles' 0.3.
                if (bloodDrop.alive == true && bloodDrop.timer == 0)
                {
                    spriteBatch.Draw(gfxBlood, bloodDrop.position, null, Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.287f);
                }
            }
        }
    }
}
