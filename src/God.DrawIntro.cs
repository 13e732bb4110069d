/*
 * Draws one frame of the game's intro into the shared spriteBatch. DrawIntro only issues Draw
 * calls, so Begin must already have been called on spriteBatch and End is left to the caller. A
 * backdrop comes first: starfield, silhouette, planet, skip button and a dark overlay. Then
 * introPhase picks the foreground. Phase 0 is the title over a horizontally scrolling field of
 * ruins and flickering flames, phases 1 to 6 reveal and then fade four lines of text, and phase 7
 * shows the saucer and a centred story line. Motion and fading come from fields such as ruinsX,
 * introX, planetY and the alpha values, which this method reads but never assigns.
 */
using System.Timers;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace Invasion_One {
	public partial class God : Game {
		/// <summary>
		/// DrawIntro changes no field, so drawing the same state twice gives the same picture. The
		/// last argument of each Draw is a layer depth between 0 and 1. Depths only order sprites
		/// when the batch was begun with a depth-sorting mode; otherwise call order decides what
		/// covers what. The depths used are 0 for the starfield, 0.05 for the silhouette and 0.1
		/// for the ruins. The planet, flames and figure use 0.2, the overlay 0.3, the skip button
		/// and saucer 0.9, and the title and text 1.
		/// </summary>
		void DrawIntro() {
			// In phase 7 the starfield follows introAlpha_B, the same alpha as the saucer and
			// planet, so they all fade together; every other phase uses starfieldAlpha. The origin
			// is half the texture size, so the starfield stays centred on the back buffer at any
			// resolution. Width and height use integer division, e.g. a width of 1025 gives a
			// centre x of 512.
			if (introPhase != 7) spriteBatch.Draw(gfxStarfield, new Vector2(graphics.PreferredBackBufferWidth/2, graphics.PreferredBackBufferHeight/2), null, new Color(255, 255, 255, (int)starfieldAlpha), 0, new Vector2(gfxStarfield.Width/2, gfxStarfield.Height/2), 1, SpriteEffects.None, 0);
			else spriteBatch.Draw(gfxStarfield, new Vector2(graphics.PreferredBackBufferWidth/2, graphics.PreferredBackBufferHeight/2), null, new Color(255, 255, 255, (int)introAlpha_B), 0, new Vector2(gfxStarfield.Width/2, gfxStarfield.Height/2), 1, SpriteEffects.None, 0);
			// Only the value 0 chooses the 4:3 layout; any other value, not just 1, falls into the
			// 16:9 branch. The two branches differ only in fixed offsets. In 16:9 the silhouette,
			// planet and skip button sit 128 pixels further right. The silhouette rises 24 pixels
			// (95 to 71), the planet 48 (448 to 400) and the skip button 43 (663 to 620).
			if (aspectSelect == 0) {
				//4:3
				spriteBatch.Draw(gfxSilhouette, new Vector2(209f, 95f), null, new Color(255, 255, 255, (int)introAlpha_B), 0, Vector2.Zero, 1, SpriteEffects.None, 0.05f);
				// The planet uses only the top-left 640 by 320 pixels of its texture. planetY is
				// added to a fixed base, so the planet moves by the same amount in both layouts:
				// with planetY at -100 its top edge lands at 348 here and at 300 in 16:9. The
				// silhouette, planet and skip button all use introAlpha_B in every branch, so
				// these three always fade together.
				spriteBatch.Draw(gfxPlanet, new Vector2(192f, 448 + planetY), new Rectangle(0, 0, 640, 320), new Color(255, 255, 255, (int)introAlpha_B), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
				// The skip button sheet stacks 74 by 26 frames vertically, and skipFrame picks the
				// row, e.g. skipFrame 2 reads the strip starting at source y 52. It is drawn in
				// every phase, including the title screen and the story phase.
				spriteBatch.Draw(gfxBSkip, new Vector2(475f, 663f), new Rectangle(0, skipFrame*26, 74, 26), new Color(255, 255, 255, (int)introAlpha_B), 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
			} else {
				//16:9
				spriteBatch.Draw(gfxSilhouette, new Vector2(337f, 71f), null, new Color(255, 255, 255, (int)introAlpha_B), 0, Vector2.Zero, 1, SpriteEffects.None, 0.05f);
				// This is the same planet draw as the 4:3 branch with the base moved from 448 to
				// 400, so for any planetY the 16:9 planet sits 48 pixels higher and 128 pixels
				// further right.
				spriteBatch.Draw(gfxPlanet, new Vector2(320f, 400 + planetY), new Rectangle(0, 0, 640, 320), new Color(255, 255, 255, (int)introAlpha_B), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
				spriteBatch.Draw(gfxBSkip, new Vector2(603f, 620f), new Rectangle(0, skipFrame*26, 74, 26), new Color(255, 255, 255, (int)introAlpha_B), 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
			}
			// The whole gfxBuffer texture is centred on the back buffer the same way as the
			// starfield, using half its own size as the origin. It is drawn in every phase. The
			// tint Color(0, 0, 0, 160) multiplies the texture's colour by zero, and its alpha of
			// 160 out of 255, about 63 percent, lets part of what lies beneath show through. Its
			// alpha is a constant, so it does not fade with introAlpha_B or any other alpha field,
			// even while the starfield fades in phase 7.
			spriteBatch.Draw(gfxBuffer, new Vector2(graphics.PreferredBackBufferWidth/2, graphics.PreferredBackBufferHeight/2), null, new Color(0, 0, 0, 160), 0, new Vector2(gfxBuffer.Width/2, gfxBuffer.Height/2), 1, SpriteEffects.None, 0.3f);
			// introPhase picks the foreground. There is no default case, so a value outside 0 to 7
			// leaves only the starfield, silhouette, planet, skip button and overlay on screen.
			// Phases 1 to 5 build on each other: each adds one text line at a partial width and
			// redraws the earlier lines at their full widths.
			switch (introPhase) {
				// Phase 0 is the title screen. Every sprite in it is tinted with titleAlpha, so
				// the title, ruins, flames and the gfxRuins_Coward sprite fade as one. This fade
				// is independent of the backdrop, which follows introAlpha_B.
				case 0:
					// Title frames are 648 by 69 cells in a grid, picked by column
					// invasionOneFrame_X and row invasionOneFrame_Y: column 1, row 2 reads from
					// source x 648, y 138. The ruins and flames sit at fixed world x positions
					// minus ruinsX. Raising ruinsX by 10 moves every column and flame 10 pixels
					// left together, e.g. the first column goes from x 64 to 54, while the title
					// stays put.
					if (aspectSelect == 0) {
						//4:3
						spriteBatch.Draw(gfxInvasionOne_B, new Vector2(188f, 196f), new Rectangle(invasionOneFrame_X*648, invasionOneFrame_Y*69, 648, 69), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						//Ruins
						spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 320f), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						// Each ruins column is a 128 by 448 slice of gfxRuins. The source x
						// advances by 128 per slice along the sheet's first row, but the world x
						// advances by 192 or 256, leaving gaps of 64 or 128 pixels between
						// columns. For example, the slice at 64 ends at 192 and the next one
						// starts at 256.
						spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 320f), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						// The gap after this slice is 64 pixels: it ends at world x 640, and the
						// next slice starts at 704.
						spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 320f), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						
						// Flames are 3 by 3 frames laid side by side in gfxRuins_Flame, so a
						// ruinsFrame_ value picks a column, e.g. 4 reads from source x 12. Each
						// flame reads its own field, A to R without M, so these seventeen points
						// can show different frames at once. They cluster between world x 723 and
						// 826, inside the area of the slice drawn at 704 just after them. Whether
						// they show over or under that slice depends on their depth of 0.2 against
						// its 0.1 when the batch sorts by depth; otherwise call order decides.
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 330f), new Rectangle(ruinsFrame_A*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 330f), new Rectangle(ruinsFrame_B*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 339f), new Rectangle(ruinsFrame_C*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 339f), new Rectangle(ruinsFrame_D*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 339f), new Rectangle(ruinsFrame_E*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 346f), new Rectangle(ruinsFrame_F*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 346f), new Rectangle(ruinsFrame_G*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 346f), new Rectangle(ruinsFrame_H*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 346f), new Rectangle(ruinsFrame_I*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 355f), new Rectangle(ruinsFrame_J*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 355f), new Rectangle(ruinsFrame_K*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 378f), new Rectangle(ruinsFrame_L*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 387f), new Rectangle(ruinsFrame_N*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 387f), new Rectangle(ruinsFrame_O*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 410f), new Rectangle(ruinsFrame_P*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 426f), new Rectangle(ruinsFrame_Q*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 442f), new Rectangle(ruinsFrame_R*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						
						// The 704 slice, source x 384, is the column the seventeen flames above
						// sit on. From here the source x keeps stepping by 128 across the first
						// row of the sheet, up to 1664 at world x 2816.
						spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 320f), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 320f), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 320f), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 320f), new Rectangle(768, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 320f), new Rectangle(896, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 320f), new Rectangle(1024, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						// lightToggle decides which slice fills world x 2048: false uses source x
						// 1152, true uses source x 1280. Changing the flag between frames swaps
						// the picture in that one column, and nothing else in the scene depends on
						// it. After this pair, the source steps continue from 1408, skipping past
						// both alternatives.
						if (!lightToggle) spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 320f), new Rectangle(1152, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						else spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 320f), new Rectangle(1280, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						// The next three slices continue the first row at source x 1408, 1536 and
						// 1664, placed 256 pixels apart in the world.
						spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 320f), new Rectangle(1408, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 320f), new Rectangle(1536, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 320f), new Rectangle(1664, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						
						// Flames S to Z belong to the column at world x 2816, spanning x 2826 to
						// 2938, and rise down the column from y 499 to 602. They use their own
						// frame fields, separate from the A to R set.
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 499f), new Rectangle(ruinsFrame_S*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 506f), new Rectangle(ruinsFrame_T*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 522f), new Rectangle(ruinsFrame_U*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 538f), new Rectangle(ruinsFrame_V*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 547f), new Rectangle(ruinsFrame_W*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 554f), new Rectangle(ruinsFrame_X*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 586f), new Rectangle(ruinsFrame_Y*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 602f), new Rectangle(ruinsFrame_Z*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						// Flames AA to AG are drawn in this run, but their x positions of 1347 to
						// 1459 put them on the column at world x 1344. Only their coordinates tie
						// them to a column; their place in the call sequence does not.
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 451f), new Rectangle(ruinsFrame_AA*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 458f), new Rectangle(ruinsFrame_AB*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 467f), new Rectangle(ruinsFrame_AC*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 474f), new Rectangle(ruinsFrame_AD*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 483f), new Rectangle(ruinsFrame_AE*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 499f), new Rectangle(ruinsFrame_AF*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 515f), new Rectangle(ruinsFrame_AG*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						
						// The slices at 3008 and 3264 finish the run taken from the sheet's first
						// row, at source x 1792 and 1920.
						spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 320f), new Rectangle(1792, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 320f), new Rectangle(1920, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						// From world x 3520 the slices come from the sheet's second row, at source
						// y 448, starting again from source x 0. The gfxRuins_Coward sprite drawn
						// next is a 14 by 13 frame picked by ruinsFrame_M times 14. It stands at
						// world x 3580, y 307, so its bottom edge lands at 320, the top of the
						// ruins row.
						spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 320f), new Rectangle(0, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						//Coward of Ruins
						spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 307f), new Rectangle(ruinsFrame_M*14, 0, 14, 13), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 320f), new Rectangle(128, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						
						// From world x 3904 the first stretch repeats exactly 3840 pixels further
						// right. The slices at 3904, 4096, 4352, 4544, 4800 and 4992 reuse the
						// sources of the slices at 64, 256, 512, 704, 960 and 1152. So with ruinsX
						// at 3840 the columns placed from screen x 64 to 1152, and their flames,
						// look exactly as they do with ruinsX at 0.
						spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 320f), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 320f), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 320f), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 320f), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						
						// These seventeen flames are the A to R set shifted by 3840, e.g. 723
						// becomes 4563, with the same ruinsFrame_ fields. Each one therefore shows
						// the same frame as its twin 3840 pixels to the left in the same draw.
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 330f), new Rectangle(ruinsFrame_A*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 330f), new Rectangle(ruinsFrame_B*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 339f), new Rectangle(ruinsFrame_C*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 339f), new Rectangle(ruinsFrame_D*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 339f), new Rectangle(ruinsFrame_E*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 346f), new Rectangle(ruinsFrame_F*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 346f), new Rectangle(ruinsFrame_G*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 346f), new Rectangle(ruinsFrame_H*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 346f), new Rectangle(ruinsFrame_I*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 355f), new Rectangle(ruinsFrame_J*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 355f), new Rectangle(ruinsFrame_K*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 378f), new Rectangle(ruinsFrame_L*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 387f), new Rectangle(ruinsFrame_N*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 387f), new Rectangle(ruinsFrame_O*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 410f), new Rectangle(ruinsFrame_P*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 426f), new Rectangle(ruinsFrame_Q*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 442f), new Rectangle(ruinsFrame_R*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

						// The last two slices end the strip at world x 5120, which is 4992 plus
						// 128. Once ruinsX brings that edge on screen, nothing in the ruins is
						// drawn to its right.
						spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 320f), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 320f), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
					} else {
						//16:9
						spriteBatch.Draw(gfxInvasionOne_B, new Vector2(316f, 181f), new Rectangle(invasionOneFrame_X*648, invasionOneFrame_Y*69, 648, 69), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						//Ruins
						spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 272f), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						// In 16:9 the ruins and flames keep the same world x as in 4:3 and move
						// only vertically, 48 pixels up. The ruins top is 272 instead of 320, and
						// the first flame sits at 282 instead of 330. The title moves 128 right
						// and 15 up, to 316, 181.
						spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 272f), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 272f), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						
						// These are the same seventeen A to R flames as in 4:3, each 48 pixels
						// higher, with the same frame fields.
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 282f), new Rectangle(ruinsFrame_A*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 282f), new Rectangle(ruinsFrame_B*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 291f), new Rectangle(ruinsFrame_C*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 291f), new Rectangle(ruinsFrame_D*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 291f), new Rectangle(ruinsFrame_E*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 298f), new Rectangle(ruinsFrame_F*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 298f), new Rectangle(ruinsFrame_G*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 298f), new Rectangle(ruinsFrame_H*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 298f), new Rectangle(ruinsFrame_I*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 307f), new Rectangle(ruinsFrame_J*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 307f), new Rectangle(ruinsFrame_K*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 330f), new Rectangle(ruinsFrame_L*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 339f), new Rectangle(ruinsFrame_N*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 339f), new Rectangle(ruinsFrame_O*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 362f), new Rectangle(ruinsFrame_P*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 378f), new Rectangle(ruinsFrame_Q*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 394f), new Rectangle(ruinsFrame_R*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						
						// The columns from world x 704 to 2816 use the same sources as in 4:3,
						// with only their top moved to 272.
						spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 272f), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 272f), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 272f), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 272f), new Rectangle(768, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 272f), new Rectangle(896, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 272f), new Rectangle(1024, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						// Here lightToggle chooses between source x 1152 and 1280 exactly as in
						// the 4:3 branch.
						if (!lightToggle) spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 272f), new Rectangle(1152, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						else spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 272f), new Rectangle(1280, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 272f), new Rectangle(1408, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 272f), new Rectangle(1536, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 272f), new Rectangle(1664, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						
						// Flames S to Z and AA to AG keep their 4:3 x positions and move 48 pixels
						// up, e.g. 499 becomes 451.
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 451f), new Rectangle(ruinsFrame_S*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 458f), new Rectangle(ruinsFrame_T*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 474f), new Rectangle(ruinsFrame_U*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 490f), new Rectangle(ruinsFrame_V*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 499f), new Rectangle(ruinsFrame_W*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 506f), new Rectangle(ruinsFrame_X*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 538f), new Rectangle(ruinsFrame_Y*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 554f), new Rectangle(ruinsFrame_Z*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 403f), new Rectangle(ruinsFrame_AA*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 410f), new Rectangle(ruinsFrame_AB*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 419f), new Rectangle(ruinsFrame_AC*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 426f), new Rectangle(ruinsFrame_AD*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 435f), new Rectangle(ruinsFrame_AE*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 451f), new Rectangle(ruinsFrame_AF*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 467f), new Rectangle(ruinsFrame_AG*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						
						// The figure that follows this slice stands at y 259, which is 272 minus
						// its height of 13, so it again rests on the top of the ruins row.
						spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 272f), new Rectangle(1792, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 272f), new Rectangle(1920, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 272f), new Rectangle(0, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						//Coward of Ruins
						spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 259f), new Rectangle(ruinsFrame_M*14, 0, 14, 13), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 272f), new Rectangle(128, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						
						// The stretch repeats 3840 pixels further right, as in 4:3, so the scene
						// at ruinsX 3840 matches the scene at 0 for the columns from 64 to 1152.
						spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 272f), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 272f), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 272f), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 272f), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						
						// This is the shifted A to R flame set, sharing frame fields with the
						// flames at 723 to 826 so the twins flicker in step.
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 282f), new Rectangle(ruinsFrame_A*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 282f), new Rectangle(ruinsFrame_B*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 291f), new Rectangle(ruinsFrame_C*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 291f), new Rectangle(ruinsFrame_D*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 291f), new Rectangle(ruinsFrame_E*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 298f), new Rectangle(ruinsFrame_F*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 298f), new Rectangle(ruinsFrame_G*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 298f), new Rectangle(ruinsFrame_H*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 298f), new Rectangle(ruinsFrame_I*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 307f), new Rectangle(ruinsFrame_J*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 307f), new Rectangle(ruinsFrame_K*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 330f), new Rectangle(ruinsFrame_L*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 339f), new Rectangle(ruinsFrame_N*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 339f), new Rectangle(ruinsFrame_O*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 362f), new Rectangle(ruinsFrame_P*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 378f), new Rectangle(ruinsFrame_Q*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 394f), new Rectangle(ruinsFrame_R*3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
						
						// The strip ends at world x 5120 in this layout too.
						spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 272f), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
						spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 272f), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
					}
					break;
				// Phase 1 reveals only the first line. The source rectangle starts at x 0 with
				// width introX, so just the left introX pixels of the row picked by introFrame_A
				// appear. For example, introX 100 shows the first 100 of the line's 247 pixels,
				// and introX 0 shows none of it. The text is tinted plain white and reads no alpha
				// field, so it stays fully opaque until phase 6.
				case 1:
					if (aspectSelect == 0) {
						//4:3
						spriteBatch.Draw(gfxIntroText_A, new Vector2(388f, 321f), new Rectangle(0, introFrame_A*26, introX, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					} else {
						//16:9
						spriteBatch.Draw(gfxIntroText_A, new Vector2(516f, 297f), new Rectangle(0, introFrame_A*26, introX, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					}
					break;
				// Phase 2 redraws line A at its full width of 247 and reveals line B with introX.
				// Line B's rows are 19 pixels tall, not the 26 of the other lines, so its frame
				// index is multiplied by 19: introFrame_B 3 starts at source y 57.
				case 2:
					// The lines start 33 pixels apart vertically, at 321, 354, 387 and 420 in 4:3,
					// each at its own x. In 16:9 every line moves 128 pixels right and 24 pixels
					// up, e.g. 388, 321 becomes 516, 297.
					if (aspectSelect == 0) {
						//4:3
						spriteBatch.Draw(gfxIntroText_A, new Vector2(388f, 321f), new Rectangle(0, introFrame_A*26, 247, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_B, new Vector2(298f, 354f), new Rectangle(0, introFrame_B*19, introX, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					} else {
						//16:9
						spriteBatch.Draw(gfxIntroText_A, new Vector2(516f, 297f), new Rectangle(0, introFrame_A*26, 247, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_B, new Vector2(426f, 330f), new Rectangle(0, introFrame_B*19, introX, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					}
					break;
				// Phase 3 adds line C, whose full width is 496, while A and B are fixed at 247 and
				// 428. introX is the only width field, and it serves whichever line is currently
				// being revealed.
				case 3:
					if (aspectSelect == 0) {
						//4:3
						spriteBatch.Draw(gfxIntroText_A, new Vector2(388f, 321f), new Rectangle(0, introFrame_A*26, 247, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_B, new Vector2(298f, 354f), new Rectangle(0, introFrame_B*19, 428, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						// Only this line's width follows introX; the two lines above it are
						// already at full width.
						spriteBatch.Draw(gfxIntroText_C, new Vector2(264f, 387f), new Rectangle(0, introFrame_C*26, introX, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					} else {
						//16:9
						spriteBatch.Draw(gfxIntroText_A, new Vector2(516f, 297f), new Rectangle(0, introFrame_A*26, 247, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_B, new Vector2(426f, 330f), new Rectangle(0, introFrame_B*19, 428, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_C, new Vector2(392f, 363f), new Rectangle(0, introFrame_C*26, introX, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					}
					break;
				// Phase 4 adds line D, whose full width is 328, at the bottom of the block, 33
				// pixels below line C.
				case 4:
					if (aspectSelect == 0) {
						//4:3
						spriteBatch.Draw(gfxIntroText_A, new Vector2(388f, 321f), new Rectangle(0, introFrame_A*26, 247, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_B, new Vector2(298f, 354f), new Rectangle(0, introFrame_B*19, 428, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_C, new Vector2(264f, 387f), new Rectangle(0, introFrame_C*26, 496, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						// Line D starts at x 348 in 4:3 and 476 in 16:9, 128 apart like every
						// other line.
						spriteBatch.Draw(gfxIntroText_D, new Vector2(348f, 420f), new Rectangle(0, introFrame_D*26, introX, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					} else {
						//16:9
						spriteBatch.Draw(gfxIntroText_A, new Vector2(516f, 297f), new Rectangle(0, introFrame_A*26, 247, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_B, new Vector2(426f, 330f), new Rectangle(0, introFrame_B*19, 428, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_C, new Vector2(392f, 363f), new Rectangle(0, introFrame_C*26, 496, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_D, new Vector2(476f, 396f), new Rectangle(0, introFrame_D*26, introX, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					}
					break;
				// Phase 5 draws all four lines at full width and reads neither introX nor an alpha
				// field, so it holds the complete block. Only the frame indices can still change
				// what is shown.
				case 5:
					if (aspectSelect == 0) {
						//4:3
						spriteBatch.Draw(gfxIntroText_A, new Vector2(388f, 321f), new Rectangle(0, introFrame_A*26, 247, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_B, new Vector2(298f, 354f), new Rectangle(0, introFrame_B*19, 428, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_C, new Vector2(264f, 387f), new Rectangle(0, introFrame_C*26, 496, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_D, new Vector2(348f, 420f), new Rectangle(0, introFrame_D*26, 328, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					} else {
						//16:9
						spriteBatch.Draw(gfxIntroText_A, new Vector2(516f, 297f), new Rectangle(0, introFrame_A*26, 247, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_B, new Vector2(426f, 330f), new Rectangle(0, introFrame_B*19, 428, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_C, new Vector2(392f, 363f), new Rectangle(0, introFrame_C*26, 496, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_D, new Vector2(476f, 396f), new Rectangle(0, introFrame_D*26, 328, 26), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					}
					break;
				// Phase 6 draws the same complete block as phase 5 but tints every line with
				// introAlpha_A, so the four lines fade together. The cast to int drops the
				// fraction, e.g. 127.9 becomes 127. This fade is separate from introAlpha_B, so
				// the text can fade while the planet, silhouette and skip button do not.
				case 6:
					if (aspectSelect == 0) {
						//4:3
						spriteBatch.Draw(gfxIntroText_A, new Vector2(388f, 321f), new Rectangle(0, introFrame_A*26, 247, 26), new Color(255, 255, 255, (int)introAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_B, new Vector2(298f, 354f), new Rectangle(0, introFrame_B*19, 428, 19), new Color(255, 255, 255, (int)introAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_C, new Vector2(264f, 387f), new Rectangle(0, introFrame_C*26, 496, 26), new Color(255, 255, 255, (int)introAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_D, new Vector2(348f, 420f), new Rectangle(0, introFrame_D*26, 328, 26), new Color(255, 255, 255, (int)introAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					} else {
						//16:9
						spriteBatch.Draw(gfxIntroText_A, new Vector2(516f, 297f), new Rectangle(0, introFrame_A*26, 247, 26), new Color(255, 255, 255, (int)introAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_B, new Vector2(426f, 330f), new Rectangle(0, introFrame_B*19, 428, 19), new Color(255, 255, 255, (int)introAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_C, new Vector2(392f, 363f), new Rectangle(0, introFrame_C*26, 496, 26), new Color(255, 255, 255, (int)introAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
						spriteBatch.Draw(gfxIntroText_D, new Vector2(476f, 396f), new Rectangle(0, introFrame_D*26, 328, 26), new Color(255, 255, 255, (int)introAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
					}
					break;
				// Phase 7 draws the saucer at saucerXY, which is used as is in both layouts. Its
				// frames are 128 by 32, stacked vertically and picked by saucerFrame, and it fades
				// with introAlpha_B along with the starfield. The story line from gfxIntroText_E
				// reuses introFrame_A as its row index and fades alone with introAlpha_C. Its
				// origin is half the texture's full width, not half of introX, so it is revealed
				// rightward from a fixed left edge. The origin's y of Height/16 is half a 26-pixel
				// row only when the texture is 208 pixels tall.
				case 7:
					//Saucer
					spriteBatch.Draw(gfxSaucer, saucerXY, new Rectangle(0, saucerFrame*32, 128, 32), new Color(255, 255, 255, (int)introAlpha_B), 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
					//Story
					spriteBatch.Draw(gfxIntroText_E, new Vector2(graphics.PreferredBackBufferWidth/2, graphics.PreferredBackBufferHeight/2), new Rectangle(0, introFrame_A*26, introX, 26), new Color(255, 255, 255, (int)introAlpha_C), 0, new Vector2(gfxIntroText_E.Width/2, gfxIntroText_E.Height/16), 1, SpriteEffects.None, 1);
					break;
			}
		}
	}
}
