/*
 * Draws one frame of the ending scene through spriteBatch, so it must run between the batch's
 * Begin and End calls. The starfield sits centred on the back buffer. The planet cross-fades from
 * the top 640x320 half of gfxPlanet to the bottom half as planetAlpha rises. Eight saucers and
 * every live explosion go over it, and two black overlays share one depth: bufferAlpha for a flash
 * and finalAlpha for the closing fade. Each layer's depth argument is fixed here: planet 0.2 and
 * 0.3, explosions 0.4, saucers from 0.5 upward, overlays 0.975.
 */
namespace Invasion_One
{
	public partial class God : Microsoft.Xna.Framework.Game
	{
		/// <summary>
		/// aspectSelect picks the planet's top-left corner: (192, 448) when it is 0, otherwise
		/// (320, 400). Both positions are pushed down by planetY. At planetAlpha 0 only the first
		/// half is drawn, at 255 only the second, and in between both are drawn.
		/// </summary>
		private void DrawEnding()
		{

			// Draw starfield background.
			spriteBatch.Draw(gfxStarfield, new Microsoft.Xna.Framework.Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), null, Microsoft.Xna.Framework.Color.White, 0, new Microsoft.Xna.Framework.Vector2(gfxStarfield.Width / 2, gfxStarfield.Height / 2), 1, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0);

			// Draw the planet's first image until the second one is fully shown.
			if (planetAlpha < 255)
				if (aspectSelect == 0)
					spriteBatch.Draw(gfxPlanet, new Microsoft.Xna.Framework.Vector2(192, 448 + planetY), new Microsoft.Xna.Framework.Rectangle(0, 0, 640, 320), Microsoft.Xna.Framework.Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, 1, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.2f);
				else
					spriteBatch.Draw(gfxPlanet, new Microsoft.Xna.Framework.Vector2(320, 400 + planetY), new Microsoft.Xna.Framework.Rectangle(0, 0, 640, 320), Microsoft.Xna.Framework.Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, 1, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.2f);

			// Draw the planet's second image on top, faded in by planetAlpha.
			if (planetAlpha > 0)
				if (aspectSelect == 0)
					spriteBatch.Draw(gfxPlanet, new Microsoft.Xna.Framework.Vector2(192, 448 + planetY), new Microsoft.Xna.Framework.Rectangle(0, 320, 640, 320), new Microsoft.Xna.Framework.Color(255, 255, 255, (int)planetAlpha), 0, Microsoft.Xna.Framework.Vector2.Zero, 1, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.3f);
				else
					spriteBatch.Draw(gfxPlanet, new Microsoft.Xna.Framework.Vector2(320, 400 + planetY), new Microsoft.Xna.Framework.Rectangle(0, 320, 640, 320), new Microsoft.Xna.Framework.Color(255, 255, 255, (int)planetAlpha), 0, Microsoft.Xna.Framework.Vector2.Zero, 1, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.3f);

			// Draw saucer attack.
			spriteBatch.Draw(gfxSaucer, saucer0XY, new Microsoft.Xna.Framework.Rectangle(0, saucer0Frame * 32, 128, 32), Microsoft.Xna.Framework.Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, saucer0Scale / 100, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.5f + (saucer0Scale / 1000));
			// Each saucer takes a 128x32 frame from a vertical strip, so frame 2 reads from y 64.
			// Its scale is saucerNScale divided by 100, and its depth is 0.5 plus a thousandth of
			// saucerNScale, so depth follows size. For example, saucerNScale 50 gives depth 0.55.
			spriteBatch.Draw(gfxSaucer, saucer1XY, new Microsoft.Xna.Framework.Rectangle(0, saucer1Frame * 32, 128, 32), Microsoft.Xna.Framework.Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, saucer1Scale / 100, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.5f + (saucer1Scale / 1000));
			spriteBatch.Draw(gfxSaucer, saucer2XY, new Microsoft.Xna.Framework.Rectangle(0, saucer2Frame * 32, 128, 32), Microsoft.Xna.Framework.Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, saucer2Scale / 100, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.5f + (saucer2Scale / 1000));
			spriteBatch.Draw(gfxSaucer, saucer3XY, new Microsoft.Xna.Framework.Rectangle(0, saucer3Frame * 32, 128, 32), Microsoft.Xna.Framework.Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, saucer3Scale / 100, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.5f + (saucer3Scale / 1000));
			spriteBatch.Draw(gfxSaucer, saucer4XY, new Microsoft.Xna.Framework.Rectangle(0, saucer4Frame * 32, 128, 32), Microsoft.Xna.Framework.Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, saucer4Scale / 100, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.5f + (saucer4Scale / 1000));
			spriteBatch.Draw(gfxSaucer, saucer5XY, new Microsoft.Xna.Framework.Rectangle(0, saucer5Frame * 32, 128, 32), Microsoft.Xna.Framework.Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, saucer5Scale / 100, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.5f + (saucer5Scale / 1000));
			spriteBatch.Draw(gfxSaucer, saucer6XY, new Microsoft.Xna.Framework.Rectangle(0, saucer6Frame * 32, 128, 32), Microsoft.Xna.Framework.Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, saucer6Scale / 100, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.5f + (saucer6Scale / 1000));
			// The eight saucers are eight separate sets of fields with identical draw calls.
			// Changing how one saucer is drawn means changing all eight lines.
			spriteBatch.Draw(gfxSaucer, saucer7XY, new Microsoft.Xna.Framework.Rectangle(0, saucer7Frame * 32, 128, 32), Microsoft.Xna.Framework.Color.White, 0, Microsoft.Xna.Framework.Vector2.Zero, saucer7Scale / 100, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.5f + (saucer7Scale / 1000));

			// Draw explosions if they exist.
			foreach (Explosion explosion in explosions)
			{
				// Dead explosions are skipped. The sheet is a horizontal strip of 16 equal frames,
				// so a 1024-wide sheet has 64-pixel frames and frame 3 starts at x 192. The origin
				// is half a frame wide (Width / 32) and half the sheet high. This centres each
				// frame on explosion.position and makes it rotate about its middle.
				if (explosion.alive == true)
					spriteBatch.Draw(explosion.graphic, explosion.position, new Microsoft.Xna.Framework.Rectangle(explosion.frame * (explosion.graphic.Width / 16), 0, explosion.graphic.Width / 16, explosion.graphic.Height), Microsoft.Xna.Framework.Color.White, explosion.rotation, new Microsoft.Xna.Framework.Vector2(explosion.graphic.Width / 32, explosion.graphic.Height / 2), 1, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.4f);
			}

			// Draw black flash.
			if (bufferAlpha > 0)
				spriteBatch.Draw(gfxBuffer, new Microsoft.Xna.Framework.Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), null, new Microsoft.Xna.Framework.Color(0, 0, 0, (int)bufferAlpha), 0, new Microsoft.Xna.Framework.Vector2(gfxBuffer.Width / 2, gfxBuffer.Height / 2), 1, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.975f);

			// Fade to black.
			if (finalAlpha > 0)
				spriteBatch.Draw(gfxBuffer, new Microsoft.Xna.Framework.Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), null, new Microsoft.Xna.Framework.Color(0, 0, 0, (int)finalAlpha), 0, new Microsoft.Xna.Framework.Vector2(gfxBuffer.Width / 2, gfxBuffer.Height / 2), 1, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0.975f);
		}
	}
}
