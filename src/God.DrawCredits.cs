/*
 * Draws one frame of a credits screen through the shared spriteBatch: a darkened full-screen
 * backdrop, a horizontally scrolling strip of ruin tiles dotted with flickering flame pixels, two
 * lines of credit text chosen by creditPhase, and a prompt sprite when the previous screen was the
 * menu. Every position, frame and alpha comes from fields of the partial God class, such as
 * ruinsX, titleAlpha, flameAlpha, the ruinsFrame_ counters, flameFrame, creditPhase and textY_A.
 * The method reads these fields and assigns none of them. aspectSelect picks between two fixed
 * layouts: value 0 uses one set of coordinates, and any other value uses a set shifted 128 pixels
 * right and moved up. Because it only issues SpriteBatch.Draw calls, it has to run between
 * spriteBatch.Begin and spriteBatch.End.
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
        /// Layer depths rise from 0 for the silhouette, to 0.1 for ruin tiles, 0.2 for flames and
        /// the small animated figure, 0.9 for the solid credit text, and 1 for the flame text
        /// overlay and the prompt. These values only decide stacking when the batch was begun with
        /// a depth-sorting mode; otherwise the order of the calls below decides what covers what.
        /// </summary>
        private void DrawCredits()
        {
            // Draws gfxBuffer with its origin at its own centre and its position at half the back
            // buffer size, so it sits centred on screen. For a 1280 by 720 buffer that position is
            // (640, 360), and the divisions are integer divisions. The black tint with alpha 160
            // out of 255 turns the texture into a dark translucent layer under everything else.
            spriteBatch.Draw(gfxBuffer, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), null, new Color(0, 0, 0, 160), 0, new Vector2(gfxBuffer.Width / 2, gfxBuffer.Height / 2), 1f, SpriteEffects.None, 0.3f);

            // Layout 0 uses the coordinates in this branch; any other aspectSelect value falls to
            // the else branch, which draws the same sprites shifted 128 pixels right and moved up.
            if (aspectSelect == 0)
            {
                // A null source rectangle draws the whole silhouette texture. titleAlpha is
                // truncated by the int cast, so 127.9 becomes 127, and the int Color constructor
                // clamps components to the 0 to 255 range.
                spriteBatch.Draw(gfxSilhouette, new Vector2(209, 95), null, new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0);

                // Each ruin tile is a 128 by 448 cell of the gfxRuins sheet, drawn at y = 16 * 20
                // = 320. Its screen x is a fixed strip position minus ruinsX, so a larger ruinsX
                // moves the whole strip left. With ruinsX = 100, this tile lands at x = -36 and is
                // partly off the left edge.
                spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 16 * 20), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // Source x advances one 128-pixel cell per tile. The previous tile ends at 64 +
                // 128 = 192, and this one starts at 256, so the strip positions and the sheet
                // cells do not line up one to one.
                spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 16 * 20), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 16 * 20), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                // Each flame is a 3 by 3 frame from the gfxRuins_Flame strip, picked by
                // multiplying its own frame counter by 3. For example, ruinsFrame_A = 2 selects
                // the source rectangle (6, 0, 3, 3). This flame sits 19 pixels into the tile drawn
                // at 704, which spans 704 to 831.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 330), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                // Every flame reads its own ruinsFrame_ counter rather than a shared one, so
                // neighbouring flames can show different frames in the same draw.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 330), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // This group of flames sits 9 pixels below the first pair, at y 339 against 330,
                // inside the same tile column.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 339), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 339), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 339), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // This row at y 346 keeps the same pattern: each flame moves only by ruinsX and
                // changes only with its own frame counter.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 346), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 346), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 346), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 346), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // These two flames at y 355 extend the cluster to x 803, still inside the 704 to
                // 831 tile.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 355), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 355), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Single flame at y 378. The counter letters skip M here, because ruinsFrame_M
                // drives the 14 by 13 figure further along the strip rather than a 3 by 3 flame.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 378), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Flames at y 387, one on each side of the cluster, at x 755 and 810.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 387), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 387), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // The lowest three flames of this cluster run from y 410 down to 442, still within
                // the 448-pixel-tall tile that starts at y 320.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 410), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 426), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 442), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // The tile that holds the flame cluster above is drawn after the flames in call
                // order, at x 704 with sheet cell 384. Whether it covers them depends on the sort
                // mode the batch uses, since flames carry depth 0.2 and tiles 0.1.
                spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 16 * 20), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 16 * 20), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 16 * 20), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 16 * 20), new Rectangle(768, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 16 * 20), new Rectangle(896, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // Sheet cells continue in 128-pixel steps, here 1024, while screen positions step
                // by 256 from 1600 onward.
                spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 16 * 20), new Rectangle(1024, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                // lightToggle chooses between two versions of the tile at strip x 2048: sheet cell
                // 1152 when false and cell 1280 when true. Flipping the flag between frames swaps
                // the tile without moving anything else.
                if (lightToggle == false)
                {
                    spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 16 * 20), new Rectangle(1152, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                }
                else
                {
                    spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 16 * 20), new Rectangle(1280, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                }
                // After the toggled tile, sheet cells resume at 1408. This skips the two cells
                // used by the toggle, so neither version appears anywhere else in the strip.
                spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 16 * 20), new Rectangle(1408, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 16 * 20), new Rectangle(1536, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 16 * 20), new Rectangle(1664, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                // Second flame cluster, S through Z, placed over the tile at 2816, which spans
                // 2816 to 2943. It is lower than the first cluster, running from y 499 to 602.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 499), new Rectangle(ruinsFrame_S * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 506), new Rectangle(ruinsFrame_T * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 522), new Rectangle(ruinsFrame_U * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 538), new Rectangle(ruinsFrame_V * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                // Like the first cluster, these flames differ only in position and counter. Adding
                // a flame means adding another Draw call with its own coordinates and frame field.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 547), new Rectangle(ruinsFrame_W * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 554), new Rectangle(ruinsFrame_X * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 586), new Rectangle(ruinsFrame_Y * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 602), new Rectangle(ruinsFrame_Z * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Third cluster, AA through AG, at x 1347 to 1459, inside the tile drawn at 1344
                // (1344 to 1471). It appears here in call order, well after that tile was drawn.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 451), new Rectangle(ruinsFrame_AA * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 458), new Rectangle(ruinsFrame_AB * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 467), new Rectangle(ruinsFrame_AC * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 474), new Rectangle(ruinsFrame_AD * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 483), new Rectangle(ruinsFrame_AE * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 499), new Rectangle(ruinsFrame_AF * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 515), new Rectangle(ruinsFrame_AG * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Sheet cells 1792 and 1920 are the last two in the top row of gfxRuins, since
                // 1920 + 128 = 2048.
                spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 16 * 20), new Rectangle(1792, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 16 * 20), new Rectangle(1920, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // The tile at 3520 switches to the second row of the sheet, with source y = 448.
                spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 16 * 20), new Rectangle(0, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f); // Coward

                // The animated figure uses 14 by 13 frames from gfxRuins_Coward, selected by
                // ruinsFrame_M * 14. For example, frame 3 reads x 42. It sits 60 pixels into the
                // tile at 3520 and 13 pixels below the tile's top edge, at y 307 against 320.
                spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 307), new Rectangle(ruinsFrame_M * 14, 0, 14, 13), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Second cell of the sheet's second row, drawn at 3712.
                spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 16 * 20), new Rectangle(128, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // From here the strip repeats its opening. The tiles at 3904, 4096, 4352, 4544,
                // 4800 and 4992 use the same sheet cells as the tiles at 64, 256, 512, 704, 960
                // and 1152, each exactly 3840 pixels further right.
                spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 16 * 20), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 16 * 20), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 16 * 20), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 16 * 20), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                // The first flame cluster is redrawn with the same 3840 offset (723 + 3840 = 4563)
                // and the same frame counters. Both copies therefore always show identical frames.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 330), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 330), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Same rows as the first cluster, with y values unchanged and x values increased
                // by 3840.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 339), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 339), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 339), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // At ruinsX = 3840, these repeated flames land on exactly the screen positions the
                // originals have at ruinsX = 0.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 346), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 346), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 346), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 346), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Repeated J and K flames, at 762 + 3840 and 803 + 3840.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 355), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 355), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Repeated L, N and O flames keep the original heights of 378 and 387.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 378), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 387), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 387), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Repeated P, Q and R flames keep the original heights of 410, 426 and 442.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 410), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 426), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 442), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Final two tiles, sheet cells 512 and 640, matching the tiles at 960 and 1152
                // plus 3840. At ruinsX = 3840, the tiles from 3904 onward fill the screen exactly
                // as the opening tiles do at ruinsX = 0.
                spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 16 * 20), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 16 * 20), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
            }
            else
            {
                // The alternate layout moves the silhouette 128 pixels right and 24 pixels up,
                // from (209, 95) to (337, 71).
                spriteBatch.Draw(gfxSilhouette, new Vector2(337, 71), null, new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0);
                // Ruin tiles in this layout sit at y = 16 * 17 = 272, which is 48 pixels higher
                // than the 320 of layout 0. Tile x positions and sheet cells are unchanged.
                spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 16 * 17), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 16 * 17), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 16 * 17), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                // Flame y values are all 48 less than in layout 0, for example 330 becomes 282, so
                // they stay in the same place relative to their tiles. Their x positions stay the
                // same.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 282), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 282), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Rows at 291 and 298 correspond to 339 and 346 in layout 0.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 291), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 291), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 291), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 298), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 298), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 298), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 298), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Rows at 307 and 330 correspond to 355 and 378 in layout 0.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 307), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 307), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 330), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Flames at 339, 362, 378 and 394 correspond to 387, 410, 426 and 442 in layout 0.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 339), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 339), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 362), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 378), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 394), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // The tile that contains the first flame cluster, at x 704, is moved up to the new
                // row height.
                spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 16 * 17), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 16 * 17), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 16 * 17), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 16 * 17), new Rectangle(768, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 16 * 17), new Rectangle(896, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 16 * 17), new Rectangle(1024, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                // The same lightToggle swap between sheet cells 1152 and 1280 applies in this
                // layout.
                if (lightToggle == false)
                {
                    spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 16 * 17), new Rectangle(1152, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                }
                else
                {
                    spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 16 * 17), new Rectangle(1280, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                }
                spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 16 * 17), new Rectangle(1408, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 16 * 17), new Rectangle(1536, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 16 * 17), new Rectangle(1664, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                // The S through Z cluster is 48 pixels higher than in layout 0, from 451 instead
                // of 499.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 451), new Rectangle(ruinsFrame_S * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 458), new Rectangle(ruinsFrame_T * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 474), new Rectangle(ruinsFrame_U * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 490), new Rectangle(ruinsFrame_V * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 499), new Rectangle(ruinsFrame_W * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 506), new Rectangle(ruinsFrame_X * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 538), new Rectangle(ruinsFrame_Y * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 554), new Rectangle(ruinsFrame_Z * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // The AA through AG cluster is also 48 pixels higher, starting at 403 instead of
                // 451.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 403), new Rectangle(ruinsFrame_AA * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 410), new Rectangle(ruinsFrame_AB * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 419), new Rectangle(ruinsFrame_AC * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 426), new Rectangle(ruinsFrame_AD * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 435), new Rectangle(ruinsFrame_AE * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 451), new Rectangle(ruinsFrame_AF * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 467), new Rectangle(ruinsFrame_AG * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Last two top-row cells, then the second sheet row at 3520, as in layout 0.
                spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 16 * 17), new Rectangle(1792, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 16 * 17), new Rectangle(1920, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 16 * 17), new Rectangle(0, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f); // Coward

                // The figure moves from y 307 to 259, keeping its 13-pixel drop below the tile top
                // at 272.
                spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 259), new Rectangle(ruinsFrame_M * 14, 0, 14, 13), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 16 * 17), new Rectangle(128, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // The repeated opening starts here, again 3840 pixels after the first tiles.
                spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 16 * 17), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 16 * 17), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 16 * 17), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 16 * 17), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                // The repeated flame cluster uses the same counters as the first copy, at this
                // layout's heights.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 282), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 282), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 291), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 291), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 291), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Rows 298 and 307 mirror the first copy's rows, plus 3840 in x.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 298), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 298), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 298), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 298), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 307), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 307), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Remaining repeated flames, matching the first cluster of this layout plus 3840
                // in x.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 330), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 339), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 339), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 362), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 378), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 394), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // The closing tiles match those at 960 and 1152 plus 3840, as in layout 0.
                spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 16 * 17), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 16 * 17), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
            }

            // The solid pass draws both credit lines opaque, with a Color.White tint and depth
            // 0.9, using each sheet's left column. The flame overlay below is drawn independently
            // of this flag, when flameAlpha is positive.
            if (solidToggle == true)
            {
                if (aspectSelect == 0)
                {
                    // creditPhase selects which pair of lines is shown. Only values 0, 1 and 2
                    // draw anything; any other value leaves the text area empty.
                    if (creditPhase == 0)
                    {
                        // Each text sheet stacks 22-pixel-tall frames vertically, indexed by
                        // flameFrame; frame 2 reads y 44. The x of 426 centres the 173-wide image
                        // on about x 512, since 426 + 86.5 = 512.5.
                        spriteBatch.Draw(gfxCreatedBy, new Vector2(426, 353), new Rectangle(0, flameFrame * 22, 173, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        
                        // The second line is 39 pixels below the first and is centred the same
                        // way: 396 + 232 / 2 = 512.
                        spriteBatch.Draw(gfxPelriMex, new Vector2(396, 392), new Rectangle(0, flameFrame * 22, 232, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                    else if (creditPhase == 1)
                    {
                        // This x is centred for a 139-wide image: 441 + 69.5 = 510.5.
                        spriteBatch.Draw(gfxMusicBy, new Vector2(441, 353), new Rectangle(0, flameFrame * 22, 139, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        // 408 + 208 / 2 = 512, the same centre as the other second lines.
                        spriteBatch.Draw(gfxKevinMacLeod, new Vector2(408, 392), new Rectangle(0, flameFrame * 22, 208, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                    else if (creditPhase == 2)
                    {
                        // The widest header, at 288 pixels, starts furthest left: 368 + 144 = 512.
                        spriteBatch.Draw(gfxSpecialThanksTo, new Vector2(368, 353), new Rectangle(0, flameFrame * 22, 288, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        // 399 + 226 / 2 = 512.
                        spriteBatch.Draw(gfxLorvaRix, new Vector2(399, 392), new Rectangle(0, flameFrame * 22, 226, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                }
                else
                {
                    // In the alternate layout, every credit sprite is 128 pixels right and 24
                    // pixels up, so the lines centre on about x 640 instead of 512.
                    if (creditPhase == 0)
                    {
                        // 554 + 173 / 2 = 640.5, and y 329 is 353 minus 24.
                        spriteBatch.Draw(gfxCreatedBy, new Vector2(554, 329), new Rectangle(0, flameFrame * 22, 173, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        spriteBatch.Draw(gfxPelriMex, new Vector2(524, 368), new Rectangle(0, flameFrame * 22, 232, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                    else if (creditPhase == 1)
                    {
                        // 569 + 139 / 2 = 638.5.
                        spriteBatch.Draw(gfxMusicBy, new Vector2(569, 329), new Rectangle(0, flameFrame * 22, 139, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        spriteBatch.Draw(gfxKevinMacLeod, new Vector2(536, 368), new Rectangle(0, flameFrame * 22, 208, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                    else if (creditPhase == 2)
                    {
                        // 496 + 288 / 2 = 640.
                        spriteBatch.Draw(gfxSpecialThanksTo, new Vector2(496, 329), new Rectangle(0, flameFrame * 22, 288, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        
                        spriteBatch.Draw(gfxLorvaRix, new Vector2(527, 368), new Rectangle(0, flameFrame * 22, 226, 22), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                }
            }


            // The overlay pass runs only while flameAlpha is above zero. It draws the same credit
            // lines again at depth 1, tinted by flameAlpha cast to int, on top of or instead of
            // the solid pass.
            if (flameAlpha > 0)
            {
                if (aspectSelect == 0)
                {
                    if (creditPhase == 0)
                    {
                        // For the header line, the overlay reads the sheet's right column, whose
                        // source x equals the frame width (173 here). It uses the same flameFrame
                        // row as the solid pass, so the two columns animate together.
                        spriteBatch.Draw(gfxCreatedBy, new Vector2(426, 353), new Rectangle(173, flameFrame * 22, 173, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                        // The second line uses the same source rectangle as the solid pass; only
                        // the alpha tint and the depth differ.
                        spriteBatch.Draw(gfxPelriMex, new Vector2(396, 392), new Rectangle(0, flameFrame * 22, 232, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    }
                    else if (creditPhase == 1)
                    {
                        // The header's right column starts at x 139, its own width.
                        spriteBatch.Draw(gfxMusicBy, new Vector2(441, 353), new Rectangle(139, flameFrame * 22, 139, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                        // Same cell as the solid second line, tinted by flameAlpha.
                        spriteBatch.Draw(gfxKevinMacLeod, new Vector2(408, 392), new Rectangle(0, flameFrame * 22, 208, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    }
                    else if (creditPhase == 2)
                    {
                        // The header's right column starts at 288.
                        spriteBatch.Draw(gfxSpecialThanksTo, new Vector2(368, 353), new Rectangle(288, flameFrame * 22, 288, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                        // Same cell as the solid second line, tinted by flameAlpha.
                        spriteBatch.Draw(gfxLorvaRix, new Vector2(399, 392), new Rectangle(0, flameFrame * 22, 226, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    }
                }
                else
                {
                    // Alternate-layout overlay positions match the solid pass's alternate
                    // positions exactly, so both passes line up.
                    if (creditPhase == 0)
                    {
                        // Right column at 173, at the shifted position (554, 329).
                        spriteBatch.Draw(gfxCreatedBy, new Vector2(554, 329), new Rectangle(173, flameFrame * 22, 173, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                        spriteBatch.Draw(gfxPelriMex, new Vector2(524, 368), new Rectangle(0, flameFrame * 22, 232, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    }
                    else if (creditPhase == 1)
                    {
                        // Right column at 139, at the shifted position (569, 329).
                        spriteBatch.Draw(gfxMusicBy, new Vector2(569, 329), new Rectangle(139, flameFrame * 22, 139, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                        spriteBatch.Draw(gfxKevinMacLeod, new Vector2(536, 368), new Rectangle(0, flameFrame * 22, 208, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    }
                    else if (creditPhase == 2)
                    {
                        // Right column at 288, at the shifted position (496, 329).
                        spriteBatch.Draw(gfxSpecialThanksTo, new Vector2(496, 329), new Rectangle(288, flameFrame * 22, 288, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                        spriteBatch.Draw(gfxLorvaRix, new Vector2(527, 368), new Rectangle(0, flameFrame * 22, 226, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    }
                }
            }

            // The prompt is drawn only when previousScreen holds exactly "Menu". C# string ==
            // compares contents, and a null value gives false rather than throwing.
            if (previousScreen == "Menu")
            {
                if (aspectSelect == 0)
                {
                    // While textY_A is 0, the prompt animates through flameFrame rows. Any other
                    // offset shows the static first row instead, drawn at the shifted height.
                    if (textY_A == 0)
                    {
                        // Frames are 19 pixels tall, and the +19 skips row 0, which is kept for
                        // the static image. flameFrame 0 reads y 19, and flameFrame 2 reads y 57.
                        spriteBatch.Draw(gfxBTitle, new Vector2(473, 663 + textY_A), new Rectangle(0, (flameFrame * 19) + 19, 78, 19), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    }
                    else
                    {
                        // Row 0 is the static frame. Its y follows textY_A, so textY_A = 12 draws
                        // it at 663 + 12 = 675.
                        spriteBatch.Draw(gfxBTitle, new Vector2(473, 663 + textY_A), new Rectangle(0, 0, 78, 19), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    }
                }
                else
                {
                    // Same choice between animated and static frames for the alternate layout.
                    if (textY_A == 0)
                    {
                        // x 601 is 473 + 128, matching the other alternate-layout shifts. The base
                        // height is 620 instead of 663.
                        spriteBatch.Draw(gfxBTitle, new Vector2(601, 620 + textY_A), new Rectangle(0, (flameFrame * 19) + 19, 78, 19), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    }
                    else
                    {
                        // The static frame in the alternate layout, moved by textY_A from a base
                        // of 620.
                        spriteBatch.Draw(gfxBTitle, new Vector2(601, 620 + textY_A), new Rectangle(0, 0, 78, 19), Color.White, 0, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    }
                }
            }
        }
    }
}
