/*
 * Draws two intro-screen elements with the shared spriteBatch, so both methods must run between
 * its Begin and End calls. DrawIntro_Effects lays two copies of the smoke texture over the screen
 * centre, both faded by titleAlpha. DrawNowLoading picks one 224×22 cell from one of three sprite
 * sheets. Which cell it picks depends on textToggle_A, textToggle_B, textFrame_A and loadingPhase,
 * which are set elsewhere.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace Invasion_One
{
    // God
    // Main class
    public partial class God : Game
    {
        // Draw
        // Draws the smoke rings
        // during the intro sequence
        void DrawIntro_Effects()
        {
            // The origin is the texture centre, so the smoke is centred on screen and only moved
            // vertically by smokeY_A.
            spriteBatch.Draw(gfxSmoke,
                new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2 + smokeY_A), 
                null, 
                new Color(255, 255, 255, (int)titleAlpha), 
                0, 
                new Vector2(gfxSmoke.Width / 2, gfxSmoke.Height / 2), 
                1.0f, 
                SpriteEffects.None, 
                0.0f);

            // This copy is identical except for smokeY_B, so the two rings fade together but can
            // drift apart.
            spriteBatch.Draw(gfxSmoke,
                new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2 + smokeY_B), 
                null, 
                new Color(255, 255, 255, (int)titleAlpha), 
                0, 
                new Vector2(gfxSmoke.Width / 2, gfxSmoke.Height / 2), 
                1.0f, 
                SpriteEffects.None, 
                0.0f);
        }

        void DrawNowLoading()
        {
            // With both toggles off, sheet A's left column is used, and textFrame_A picks the row.
            // For example, frame 3 gives source y 66.
            if (textToggle_A == false) 
            {
                if (textToggle_B == false) 
                { 
                    spriteBatch.Draw(gfxNowLoading_A, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(0, textFrame_A * 22, 224, 22), Color.White, 0, new Vector2(gfxNowLoading_A.Width / 4, gfxNowLoading_A.Height / 50), 1.0f, SpriteEffects.None, 1);  
                }
                else
                {
                    // Sheet C uses the same row choice but fades with textAlpha instead of drawing
                    // opaque.
                    spriteBatch.Draw(gfxNowLoading_C, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(0, textFrame_A * 22, 224, 22), new Color(255, 255, 255, (int)textAlpha), 0, new Vector2(gfxNowLoading_C.Width / 2, gfxNowLoading_C.Height / 16), 1.0f, SpriteEffects.None, 1);  
                }
            }
            else
            {
                // Phases 0–10 index rows of sheet B, and textFrame_A picks the column. For
                // example, frame 2 at phase 4 gives source (448, 88).
                if (loadingPhase < 11)
                {
                    spriteBatch.Draw(gfxNowLoading_B, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(textFrame_A * 224, loadingPhase * 22, 224, 22), Color.White, 0, new Vector2(gfxNowLoading_B.Width / 16, gfxNowLoading_B.Height / 22), 1.0f, SpriteEffects.None, 1);
                }
                else 
                {
                    // From phase 11 on, sheet A's second column (x 224) is shown instead.
                    spriteBatch.Draw(gfxNowLoading_A, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(224, textFrame_A * 22, 224, 22), Color.White, 0, new Vector2(gfxNowLoading_A.Width / 4, gfxNowLoading_A.Height / 50), 1.0f, SpriteEffects.None, 1);  
                }
            }
        }
    }
}
