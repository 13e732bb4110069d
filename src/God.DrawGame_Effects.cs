/*
 * Draws each live explosion, except those using the blood graphic, as one frame of a 16-frame
 * horizontal sprite strip, rotated about that frame's centre.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Invasion_One
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class God : Microsoft.Xna.Framework.Game
    {
        private void DrawGame_Effects()
        {
            foreach (Explosion explosion in this.explosions)
            {
                if (explosion.alive == true && explosion.graphic != this.gfxExplosion_Blood)
                {
                    // With a 512-pixel-wide strip each frame is 32 pixels, so frame 3 starts at
                    // x=96, and the origin x of Width/32 is 16, half a frame.
                    this.spriteBatch.Draw(explosion.graphic, explosion.position, new Rectangle(explosion.frame * (explosion.graphic.Width / 16), 0, explosion.graphic.Width / 16, explosion.graphic.Height), Color.White, explosion.rotation, new Vector2(explosion.graphic.Width / 32, explosion.graphic.Height / 2), 1f, SpriteEffects.None, 1f);
                }
            }
        }
    }
}
