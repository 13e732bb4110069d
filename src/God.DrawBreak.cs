/*
 * Draws the pause screen inside a sprite batch that must already be begun, stacked in this order:
 * the starfield centered on the back buffer, the animated title strip, then one prompt set chosen
 * by the confirmation and failedPurchase flags, the break text when neither flag is set, and last
 * a black overlay faded by bufferAlpha. aspectSelect picks between two hand-placed layouts: 0 uses
 * one set of fixed coordinates and any other value uses another. The animation frame counters
 * (flameFrame, textFrame_A, breakFrame and the invasionOne frame indices) are only read here.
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
    public partial class God
    {
        //DrawBreak: Draw the pause break screen
        void DrawBreak()
        {
            // The origin is half the texture size and the position is the back-buffer center, so
            // the starfield stays centered whatever its size; it is the only draw at layer depth
            // 0.
            spriteBatch.Draw(gfxStarfield, new Vector2((graphics.PreferredBackBufferWidth/2), (graphics.PreferredBackBufferHeight/2)), null, Color.White, 0f, new Vector2((gfxStarfield.Width/2), (gfxStarfield.Height/2)), 1f, SpriteEffects.None, 0f);

            if(aspectSelect == 0)
            {
                // The source rectangle cuts a 648x69 cell from a sheet, using column
                // invasionOneFrame_X and row invasionOneFrame_Y; for example X=1, Y=2 gives the
                // cell at (648, 138).
                spriteBatch.Draw(gfxInvasionOne_B, new Vector2(188, 196), new Rectangle(invasionOneFrame_X * 648, invasionOneFrame_Y * 69, 648, 69), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);

                if(confirmation == true)
                {
                    // flameFrame * 30 selects a 30-pixel-tall frame, so flameFrame 2 reads from y
                    // 60. The origin x of half the sheet width centers the message on the screen's
                    // horizontal middle.
                    spriteBatch.Draw(gfxMessage_QT, new Vector2((graphics.PreferredBackBufferWidth/2), 481), new Rectangle(0, flameFrame * 30, 411, 30), Color.White, 0f, new Vector2((gfxMessage_QT.Width/2), (gfxMessage_QT.Height/16)), 1f, SpriteEffects.None, 0.95f);
                    // The origin x is half the measured string width, so the text centers on x 512
                    // however long the string is.
                    spriteBatch.DrawString(fontMiramonte_20, "Your score will not be recorded...", new Vector2((1024/2), 606), Color.White, 0f, new Vector2(fontMiramonte_20.MeasureString("Your score will not be recorded...").X / 2, 0f), 1f, SpriteEffects.None, 0.95f);

                    // flameFrame * 19 + 19 skips the first 19-pixel row of the sheet, so
                    // flameFrame 0 reads from y 19 and flameFrame 1 from y 38.
                    spriteBatch.Draw(gfxAYes, new Vector2(273, 663), new Rectangle(0, flameFrame * 19 + 19, 66, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    spriteBatch.Draw(gfxBNo, new Vector2(688, 663), new Rectangle(0, flameFrame * 19 + 19, 60, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                }
                else
                {
                    if(failedPurchase == true)
                    {
                        spriteBatch.Draw(gfxMessage_FP, new Vector2((graphics.PreferredBackBufferWidth/2), 481), new Rectangle(0, flameFrame * 22, 617, 22), Color.White, 0f, new Vector2((gfxMessage_FP.Width/2), (gfxMessage_FP.Height/16)), 1f, SpriteEffects.None, 0.95f);

                        // The Continue prompt animates with textFrame_A and starts at row 0,
                        // unlike the flameFrame-driven prompts that skip the first row.
                        spriteBatch.Draw(gfxAContinue, new Vector2(447, 663), new Rectangle(0, 19 * textFrame_A, 130, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    }
                    else
                    {
                        // With neither flag set, the purchase and return-to-title prompts are
                        // shown instead.
                        spriteBatch.Draw(gfxXPurchase, new Vector2(243, 663), new Rectangle(0, flameFrame * 19 + 19, 129, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        spriteBatch.Draw(gfxBTitle, new Vector2(678, 663), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    }
                }
            }
            else
            {
                // This is the same title cell as in the first layout, drawn at different
                // coordinates.
                spriteBatch.Draw(gfxInvasionOne_B, new Vector2(316, 181), new Rectangle(invasionOneFrame_X * 648, invasionOneFrame_Y * 69, 648, 69), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);

                if(confirmation == true)
                {
                    spriteBatch.Draw(gfxMessage_QT, new Vector2((graphics.PreferredBackBufferWidth / 2), 451), new Rectangle(0, flameFrame * 30, 411, 30), Color.White, 0f, new Vector2((gfxMessage_QT.Width / 2), (gfxMessage_QT.Height / 16)), 1f, SpriteEffects.None, 0.95f);
                    // The text is centered on x 640 here, where the first layout uses 512.
                    spriteBatch.DrawString(fontMiramonte_20, "Your score will not be recorded...", new Vector2(640, 563), Color.White, 0f, new Vector2(fontMiramonte_20.MeasureString("Your score will not be recorded...").X / 2, 0f), 1f, SpriteEffects.None, 0.95f);

                    spriteBatch.Draw(gfxAYes, new Vector2(299, 620), new Rectangle(0, flameFrame * 19 + 19, 66, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    spriteBatch.Draw(gfxBNo, new Vector2(918, 620), new Rectangle(0, flameFrame * 19 + 19, 60, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                }
                else
                {
                    if(failedPurchase == true)
                    {
                        spriteBatch.Draw(gfxMessage_FP, new Vector2((graphics.PreferredBackBufferWidth/2), 451), new Rectangle(0, flameFrame * 22, 617, 22), Color.White, 0f, new Vector2((gfxMessage_FP.Width/2), (gfxMessage_FP.Height/16)), 1f, SpriteEffects.None, 0.95f);

                        spriteBatch.Draw(gfxAContinue, new Vector2(575, 620), new Rectangle(0, 19 * textFrame_A, 130, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    }
                    else
                    {
                        spriteBatch.Draw(gfxXPurchase, new Vector2(319, 620), new Rectangle(0, flameFrame * 19 + 19, 129, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        spriteBatch.Draw(gfxBTitle, new Vector2(857, 620), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    }
                }
            }

            // The break text is drawn only when no quit confirmation or failed-purchase message is
            // showing, so it never overlaps those prompts.
            if(confirmation != true && failedPurchase != true)
            {
                // breakFrame picks a 256-pixel-tall frame, so breakFrame 1 reads from y 256. The
                // frame is centered horizontally and shifted 64 pixels below the screen's vertical
                // center.
                spriteBatch.Draw(gfxBreakText, new Vector2(((graphics.PreferredBackBufferWidth / 2)), ((graphics.PreferredBackBufferHeight / 2) + 64)), new Rectangle(0, breakFrame * 256, 608, 256), Color.White, 0f, new Vector2((gfxBreakText.Width / 2), (gfxBreakText.Height / 12)), 1f, SpriteEffects.None, 0.95f);
            }

            // The overlay is skipped at zero alpha. Otherwise bufferAlpha is cast to int for the
            // Color alpha, and the overlay is drawn at layer depth 1, the highest value used in
            // this method.
            if(bufferAlpha > 0)
            {
                spriteBatch.Draw(gfxBuffer, new Vector2((graphics.PreferredBackBufferWidth/2), (graphics.PreferredBackBufferHeight/2)), null, new Color(0, 0, 0, (int)bufferAlpha), 0f, new Vector2( (gfxBuffer.Width / 2), (gfxBuffer.Height / 2) ), 1f, SpriteEffects.None, 1f);
            }
        }
    }
}
