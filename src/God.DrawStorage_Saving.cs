/*
 * Draws one frame of the save-storage screen through the shared spriteBatch, so it must run
 * between spriteBatch.Begin and spriteBatch.End. It first dims the screen with a translucent black
 * copy of gfxBuffer, then draws a sideways-scrolling ruins backdrop with animated flames and a
 * small animated figure in one of two layouts picked by aspectSelect. On top of that it draws a
 * storage message chosen by the noDevice, noSpace and notConnected flags or by the previousMessage
 * string, with Yes and No prompts, or else, in storagePhase 2 or 3, a single message with a
 * Continue prompt. The method only reads fields such as ruinsX, titleAlpha, messageAlpha,
 * messageFrame and the text offsets and assigns none of them, so the frame's look is set entirely
 * by their values at call time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace Invasion_One
{
	public partial class God : Game
	{
		/// <summary>
		/// Produces no result and keeps no state of its own; every position is a fixed pixel
		/// coordinate, and the scene, message and prompts are each drawn from the current field
		/// values. The two large branches differ only in coordinates, so a change to one layout
		/// usually has to be mirrored in the other.
		/// </summary>
		private void DrawStorage_Saving()
		{
			// Centers gfxBuffer on the back buffer by using half the preferred width and height as
			// the position and half the texture size as the origin. The color is black with alpha
			// 160 of 255, so whatever is drawn beneath it shows through darkened.
			spriteBatch.Draw(gfxBuffer, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), null, new Color(0, 0, 0, 160), 0f, new Vector2(gfxBuffer.Width / 2, gfxBuffer.Height / 2), 1f, SpriteEffects.None, 0.3f);
			// aspectSelect 0 picks the first layout; any other value falls to the else branch,
			// which moves the ruins strip 48 pixels higher (y 320 becomes 272), the silhouette to
			// (337, 71) and the prompts to y 620. Both branches draw the same sprites from the
			// same source rectangles in the same order.
			if (aspectSelect == 0)
			{
				// The silhouette and every backdrop sprite take their alpha from titleAlpha,
				// truncated to int, so the whole scene fades together as titleAlpha changes. Its
				// layer depth 0 and the ruins' 0.1 and flames' 0.2 only affect draw order if the
				// batch was begun in a depth-sorted mode.
				spriteBatch.Draw(gfxSilhouette, new Vector2(209f, 95f), null, new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
				// Each ruins tile is a 128 by 448 cell of gfxRuins, taken left to right in steps
				// of 128 along the sheet's top row; the source rectangles used here reach x 2048
				// and y 896, which is the least size the sheet must have. Every x position
				// subtracts ruinsX, so as ruinsX grows the strip slides left: at ruinsX 100 this
				// tile lands at x -36.
				spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 320f), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 320f), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 320f), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// Each flame is a 3 by 3 frame of gfxRuins_Flame, chosen by its own counter times
				// 3: with ruinsFrame_A at 2 the source rectangle starts at x 6. Letters A to R
				// give separate counters, so neighbouring flames can be on different frames at
				// once.
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 330f), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 330f), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 339f), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 339f), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 339f), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 346f), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 346f), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 346f), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 346f), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 355f), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 355f), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 378f), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 387f), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 387f), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 410f), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 426f), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 442f), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				// Tiles resume after the first flame cluster, which sits between x 723 and 826
				// just right of the tile at 512, so the flames are drawn before the tile at 704.
				spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 320f), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 320f), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 320f), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 320f), new Rectangle(768, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 320f), new Rectangle(896, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 320f), new Rectangle(1024, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// The tile at x 2048 has two versions: lightToggle false draws the cell at source
				// x 1152, true draws the cell at 1280, so flipping the flag swaps that one tile
				// and leaves the rest of the strip unchanged.
				if (!lightToggle)
				{
					spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 320f), new Rectangle(1152, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				}
				else
				{
					spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 320f), new Rectangle(1280, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				}
				// After the toggled tile the source cells continue from x 1408, skipping the
				// alternate cell so that each cell appears only once in this run.
				spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 320f), new Rectangle(1408, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 320f), new Rectangle(1536, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 320f), new Rectangle(1664, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// Second flame cluster, counters S to Z, placed lower down, between y 499 and 602,
				// around the tile drawn at x 2816.
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 499f), new Rectangle(ruinsFrame_S * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 506f), new Rectangle(ruinsFrame_T * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 522f), new Rectangle(ruinsFrame_U * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 538f), new Rectangle(ruinsFrame_V * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 547f), new Rectangle(ruinsFrame_W * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 554f), new Rectangle(ruinsFrame_X * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 586f), new Rectangle(ruinsFrame_Y * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 602f), new Rectangle(ruinsFrame_Z * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				// Third flame cluster, counters AA to AG, sits near the tile at x 1344, even
				// though it is drawn after the tiles further right; its on-screen position comes
				// from the x value alone, not the order of these calls.
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 451f), new Rectangle(ruinsFrame_AA * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 458f), new Rectangle(ruinsFrame_AB * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 467f), new Rectangle(ruinsFrame_AC * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 474f), new Rectangle(ruinsFrame_AD * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 483f), new Rectangle(ruinsFrame_AE * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 499f), new Rectangle(ruinsFrame_AF * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 515f), new Rectangle(ruinsFrame_AG * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				// The last two cells of the sheet's top row, at source x 1792 and 1920, are used
				// here; the next tiles come from the second row.
				spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 320f), new Rectangle(1792, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 320f), new Rectangle(1920, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// Source y 448 selects the second row of gfxRuins, so this tile and the one at
				// 3712 use cells that sit below the top row.
				spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 320f), new Rectangle(0, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// The gfxRuins_Coward frame is 14 by 13 and selected by ruinsFrame_M times 14.
				// Drawn at y 307, its bottom edge is at 307 + 13 = 320, the top of the ruins
				// tiles; the other layout keeps the same relation with 259 + 13 = 272.
				spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 307f), new Rectangle(ruinsFrame_M * 14, 0, 14, 13), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 320f), new Rectangle(128, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// From here to the end of the branch the first six tiles and the first flame
				// cluster are drawn again, each exactly 3840 pixels further right: 3904 = 64 +
				// 3840, 4563 = 723 + 3840, 4992 = 1152 + 3840. So the screen shows the same
				// picture at ruinsX 3840 as at ruinsX 0.
				spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 320f), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 320f), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 320f), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 320f), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// Flame counters A to R are reused for the repeated cluster, so it animates in
				// step with the first cluster at x 723.
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 330f), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 330f), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 339f), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 339f), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 339f), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 346f), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 346f), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 346f), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 346f), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 355f), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 355f), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 378f), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 387f), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 387f), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 410f), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 426f), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 442f), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				// These last two tiles mirror the ones at 960 and 1152 (source x 512 and 640) with
				// the 3840 offset, ending the strip.
				spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 320f), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 320f), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
			}
			else
			{
				// Second layout: the silhouette is moved 128 pixels right and 24 pixels up
				// compared with (209, 95), while all ruins and flame y values below are 48 pixels
				// smaller than their first-layout versions.
				spriteBatch.Draw(gfxSilhouette, new Vector2(337f, 71f), null, new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);
				// Same tile sequence, source cells and x positions as the first layout, drawn at y
				// 272 instead of 320.
				spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 272f), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 272f), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 272f), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// Flames keep their first-layout x values and their y offsets from the tile top:
				// 282 - 272 = 10, the same as 330 - 320.
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 282f), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 282f), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 291f), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 291f), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 291f), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 298f), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 298f), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 298f), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 298f), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 307f), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 307f), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 330f), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 339f), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 339f), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 362f), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 378f), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 394f), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				// As in the first layout, tiles resume after the first flame cluster.
				spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 272f), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 272f), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 272f), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 272f), new Rectangle(768, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 272f), new Rectangle(896, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 272f), new Rectangle(1024, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// lightToggle swaps the tile at x 2048 between the cells at source x 1152 and
				// 1280, just as in the first layout.
				if (!lightToggle)
				{
					spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 272f), new Rectangle(1152, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				}
				else
				{
					spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 272f), new Rectangle(1280, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				}
				spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 272f), new Rectangle(1408, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 272f), new Rectangle(1536, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 272f), new Rectangle(1664, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// Lower flame cluster S to Z, each 48 pixels above its first-layout position, for
				// example 451 against 499.
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 451f), new Rectangle(ruinsFrame_S * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 458f), new Rectangle(ruinsFrame_T * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 474f), new Rectangle(ruinsFrame_U * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 490f), new Rectangle(ruinsFrame_V * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 499f), new Rectangle(ruinsFrame_W * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 506f), new Rectangle(ruinsFrame_X * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 538f), new Rectangle(ruinsFrame_Y * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 554f), new Rectangle(ruinsFrame_Z * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				// Flame cluster AA to AG, moved up 48 pixels, for example 403 against 451.
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 403f), new Rectangle(ruinsFrame_AA * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 410f), new Rectangle(ruinsFrame_AB * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 419f), new Rectangle(ruinsFrame_AC * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 426f), new Rectangle(ruinsFrame_AD * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 435f), new Rectangle(ruinsFrame_AE * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 451f), new Rectangle(ruinsFrame_AF * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 467f), new Rectangle(ruinsFrame_AG * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 272f), new Rectangle(1792, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 272f), new Rectangle(1920, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// Second-row cell of gfxRuins (source y 448), as in the first layout.
				spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 272f), new Rectangle(0, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// The figure again sits with its 13-pixel-tall frame directly on top of the ruins
				// tiles, which start at y 272.
				spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 259f), new Rectangle(ruinsFrame_M * 14, 0, 14, 13), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 272f), new Rectangle(128, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// Repeat of the first six tiles and their flames shifted right by 3840, so the
				// strip matches itself at ruinsX 3840 in this layout too.
				spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 272f), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 272f), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 272f), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 272f), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				// Repeated flame cluster using the same counters A to R as the one at x 723.
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 282f), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 282f), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 291f), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 291f), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 291f), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 298f), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 298f), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 298f), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 298f), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 307f), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 307f), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 330f), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 339f), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 339f), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 362f), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 378f), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 394f), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
				// Closing tiles mirror the ones at 960 and 1152 plus 3840.
				spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 272f), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
				spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 272f), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
			}
			// Only one of the three flags is drawn, checked in order: noDevice wins over noSpace,
			// which wins over notConnected, so with noDevice and notConnected both true only the
			// gfxMessage_ND sheet appears.
			if (noDevice)
			{
				// Message sheets are stacks of 108-pixel-tall frames picked by messageFrame, e.g.
				// messageFrame 3 reads rows 324 to 431. The origin uses half the sheet width and a
				// sixteenth of the whole sheet height, which places a 108-pixel frame's middle on
				// the screen's center only if the sheet is 864 pixels tall. Alpha comes from
				// messageAlpha, not titleAlpha, so the message fades apart from the scene.
				spriteBatch.Draw(gfxMessage_ND, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(0, 108 * messageFrame, 508, 108), new Color(255, 255, 255, (int)messageAlpha), 0f, new Vector2(gfxMessage_ND.Width / 2, gfxMessage_ND.Height / 16), 1f, SpriteEffects.None, 1f);
			}
			else if (noSpace)
			{
				// Same placement as the other messages, with a 485-pixel-wide frame.
				spriteBatch.Draw(gfxMessage_NS, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(0, 108 * messageFrame, 485, 108), new Color(255, 255, 255, (int)messageAlpha), 0f, new Vector2(gfxMessage_NS.Width / 2, gfxMessage_NS.Height / 16), 1f, SpriteEffects.None, 1f);
			}
			else if (notConnected)
			{
				// Same placement, with a 581-pixel-wide frame.
				spriteBatch.Draw(gfxMessage_NC, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(0, 108 * messageFrame, 581, 108), new Color(255, 255, 255, (int)messageAlpha), 0f, new Vector2(gfxMessage_NC.Width / 2, gfxMessage_NC.Height / 16), 1f, SpriteEffects.None, 1f);
			}
			// previousMessage is tested apart from the flags, so the message named by that string
			// is drawn in the same spot with the same frame and alpha even when a flag has already
			// drawn a message above. The comparison is an exact string match, so any other text,
			// or null, draws nothing here.
			if (previousMessage == "No Device")
			{
				spriteBatch.Draw(gfxMessage_ND, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(0, 108 * messageFrame, 508, 108), new Color(255, 255, 255, (int)messageAlpha), 0f, new Vector2(gfxMessage_ND.Width / 2, gfxMessage_ND.Height / 16), 1f, SpriteEffects.None, 1f);
			}
			else if (previousMessage == "No Space")
			{
				spriteBatch.Draw(gfxMessage_NS, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(0, 108 * messageFrame, 485, 108), new Color(255, 255, 255, (int)messageAlpha), 0f, new Vector2(gfxMessage_NS.Width / 2, gfxMessage_NS.Height / 16), 1f, SpriteEffects.None, 1f);
			}
			else if (previousMessage == "Not Connected")
			{
				spriteBatch.Draw(gfxMessage_NC, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(0, 108 * messageFrame, 581, 108), new Color(255, 255, 255, (int)messageAlpha), 0f, new Vector2(gfxMessage_NC.Width / 2, gfxMessage_NC.Height / 16), 1f, SpriteEffects.None, 1f);
			}
			// Yes and No prompts appear whenever any of the six conditions that can draw a message
			// above holds. Only when none holds does storagePhase get checked, so a pending
			// message takes priority over the Continue screen.
			if (noDevice || noSpace || notConnected || previousMessage == "No Device" || previousMessage == "No Space" || previousMessage == "Not Connected")
			{
				// Outside a transition the prompts stay at fixed spots and animate; during one
				// they use their first frame and slide apart.
				if (!transition)
				{
					if (aspectSelect == 0)
					{
						// The Yes prompt's frames are 66 by 19 and the No prompt's 60 by 19,
						// stacked vertically in their sheets and picked by textFrame_A and
						// textFrame_B, so textFrame_A 2 reads the Yes frame starting at y 38.
						spriteBatch.Draw(gfxAYes, new Vector2(273f, 663f), new Rectangle(0, 19 * textFrame_A, 66, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
						spriteBatch.Draw(gfxBNo, new Vector2(688f, 663f), new Rectangle(0, 19 * textFrame_B, 60, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
						// Each prompt branch returns right after its two draws; nothing else in
						// the method follows the prompts, so these returns only end the method
						// early.
						return;
					}
					// Second-layout prompt positions: 43 pixels higher than the first layout's y
					// 663, and spread wider apart in x.
					spriteBatch.Draw(gfxAYes, new Vector2(299f, 620f), new Rectangle(0, 19 * textFrame_A, 66, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
					spriteBatch.Draw(gfxBNo, new Vector2(918f, 620f), new Rectangle(0, 19 * textFrame_B, 60, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
					return;
				}
				else
				{
					// During a transition both prompts show frame 0 and move apart horizontally.
					if (aspectSelect == 0)
					{
						// Yes moves left by textX_A and No moves right by textX_B, so with both at
						// 50 in the first layout Yes is at x 223 and No at x 738; negative values
						// would move them toward each other instead.
						spriteBatch.Draw(gfxAYes, new Vector2(273 - textX_A, 663f), new Rectangle(0, 0, 66, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
						spriteBatch.Draw(gfxBNo, new Vector2(688 + textX_B, 663f), new Rectangle(0, 0, 60, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
						return;
					}
					// Same slide as the first layout, starting from x 299 and 918 at y 620.
					spriteBatch.Draw(gfxAYes, new Vector2(299 - textX_A, 620f), new Rectangle(0, 0, 66, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
					spriteBatch.Draw(gfxBNo, new Vector2(918 + textX_B, 620f), new Rectangle(0, 0, 60, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
					return;
				}
			}
			else if (storagePhase == 2 || storagePhase == 3)
			{
				// gfxMessage_HS uses 30-pixel frames picked by messageFrame and is centered with
				// the same Width/2, Height/16 origin, which puts a 30-pixel frame's middle on the
				// screen's center only if the sheet is 240 pixels tall. It fades with messageAlpha
				// like the other messages.
				spriteBatch.Draw(gfxMessage_HS, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), new Rectangle(0, 30 * messageFrame, 399, 30), new Color(255, 255, 255, (int)messageAlpha), 0f, new Vector2(gfxMessage_HS.Width / 2, gfxMessage_HS.Height / 16), 1f, SpriteEffects.None, 1f);
				// The Continue prompt is placed by layout in the same way as the Yes and No
				// prompts: y 663 for aspectSelect 0, y 620 otherwise.
				if (aspectSelect == 0)
				{
					// textY_A 0 means the prompt is at rest, so it animates through its 130 by 19
					// frames by textFrame_A.
					if (textY_A == 0)
					{
						spriteBatch.Draw(gfxAContinue, new Vector2(447f, 663f), new Rectangle(0, 19 * textFrame_A, 130, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
						return;
					}
					// Any nonzero textY_A freezes the prompt on frame 0 and shifts it vertically
					// from its rest spot: textY_A 10 draws it at y 673, and negative values move
					// it up.
					spriteBatch.Draw(gfxAContinue, new Vector2(447f, 663 + textY_A), new Rectangle(0, 0, 130, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
					return;
				}
				else
				{
					// Second layout: same rest test, with the prompt at x 575 instead of 447.
					if (textY_A == 0)
					{
						spriteBatch.Draw(gfxAContinue, new Vector2(575f, 620f), new Rectangle(0, 19 * textFrame_A, 130, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
						return;
					}
					// Shifted by textY_A from y 620, frozen on frame 0, as in the first layout.
					spriteBatch.Draw(gfxAContinue, new Vector2(575f, 620 + textY_A), new Rectangle(0, 0, 130, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
					return;
				}
			}
		}
	}
}
