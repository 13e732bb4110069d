/*
 * Draws the front-end screens each frame by reading fields of the game class and issuing
 * SpriteBatch.Draw and DrawString calls, so it has to run between the batch's Begin and End. The
 * string titlePhase picks which blocks run. "Start" and "Display" get a dark overlay and the
 * scrolling ruins backdrop behind their text, while "Logo", "Storage", "Loaded", "Title" and
 * "Menu" each draw their own sprites. Every block has two hard-coded layouts, one for aspectSelect
 * 0 and one for any other value. Positions, alphas and sprite-sheet frames all come from fields
 * such as ruinsX, titleAlpha and the textFrame_ counters, which this method only reads.
 */
using System.Xml.Serialization;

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
        // draw: title
        private void DrawTitle()
        {
            #region // DRAWING: TITLE

            // Only these two phases get the overlay and the ruins. The phase is a string compared
            // by value, so a phase name spelled differently from these literals draws none of this
            // block. The text blocks further down test titlePhase again on their own and are not
            // nested inside this if, so their text is drawn even when titleAlpha has reached 0 and
            // the backdrop is skipped.
            if (titlePhase == "Start" || titlePhase == "Display")
            {
                // titleAlpha is the alpha of each Color below.
                if (titleAlpha > 0)
                {
                    // DRAW: title background (overlay)
                    spriteBatch.Draw(gfxBuffer, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2), null, 
                        new Color(0, 0, 0, 160), 0, new Vector2(gfxBuffer.Width / 2, gfxBuffer.Height / 2), 1, SpriteEffects.None, 0.3f);
                    
                    #region // DISPLAY
                    // Layout for aspectSelect 0. The block after it repeats the same draw calls
                    // for any other value. There the silhouette moves from (209, 95) to (337, 71),
                    // and every ruins, flame and coward y is reduced by 48 (320 becomes 272, 330
                    // becomes 282), while the x positions stay the same. An edit to one layout
                    // needs the matching edit in the other.
                    if (aspectSelect == 0)
                    {                        
                        // DRAW: ruins
                        spriteBatch.Draw(gfxSilhouette, new Vector2(209, 95), null,
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0);

                        // Each ruins column is a 128 by 448 cell cut from gfxRuins and placed at a
                        // fixed strip position minus ruinsX, so the whole strip moves left as
                        // ruinsX grows: at ruinsX 100 this first column lands at x -36. Alpha
                        // comes from titleAlpha, and if that value holds a fraction the (int) cast
                        // drops it, so 127.9 gives 127. Layer depth is 0.1 for columns, 0.2 for
                        // flames and the coward, and 0 for the silhouette.
                        spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 320), new Rectangle(0, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Source x steps by 128 per column (0, 128, 256, ...), but the strip
                        // positions step by 192 or 256 (64, 256, 512, 704, ...). This leaves 64-
                        // or 128-pixel gaps between columns where no ruins cell is drawn.
                        spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 320), new Rectangle(128, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Third column, source x 256 at strip x 512. In code order the flames come
                        // next, and the column they sit on is drawn only after them.
                        spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 320), new Rectangle(256, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
                        
                        // DRAW: flames
                        #region // flames
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 330), new Rectangle(ruinsFrame_A * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // Flames are 3 by 3 cells of gfxRuins_Flame, chosen horizontally by a
                        // frame counter times 3, so a counter of 4 reads source x 12. Each flame
                        // reads its own ruinsFrame_ field, so neighbours can show different
                        // frames. At ruinsX 0 this first cluster spans x 723 to 829, which falls
                        // inside the column drawn later at 704 (704 to 832).
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 330), new Rectangle(ruinsFrame_B * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // The y values in this cluster run from 330 to 442, all inside the
                        // vertical span of the columns, which start at 320 and are 448 tall,
                        // ending at 768.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 339), new Rectangle(ruinsFrame_C * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 339), new Rectangle(ruinsFrame_D * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 339), new Rectangle(ruinsFrame_E * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // Flames C and F share x 730, and D and G share x 762, one row apart at y
                        // 339 and 346. Each of them still reads a separate counter.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 346), new Rectangle(ruinsFrame_F * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 346), new Rectangle(ruinsFrame_G * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 346), new Rectangle(ruinsFrame_H * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 346), new Rectangle(ruinsFrame_I * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 355), new Rectangle(ruinsFrame_J * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 355), new Rectangle(ruinsFrame_K * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // The counters run from A to R, but M is left out of this cluster.
                        // ruinsFrame_M instead picks the 14-pixel-wide coward frames drawn further
                        // down.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 378), new Rectangle(ruinsFrame_L * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 387), new Rectangle(ruinsFrame_N * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 387), new Rectangle(ruinsFrame_O * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 410), new Rectangle(ruinsFrame_P * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // Flame Q at (826, 426) is the furthest right of the cluster. Its right
                        // edge, 826 + 3 = 829, still falls inside the column ending at 832.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 426), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // Last flame of the first cluster, at (746, 442). The same A to R set is
                        // repeated 3840 pixels further right later on, reading the same counters.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 442), new Rectangle(ruinsFrame_R * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
                        #endregion

                        // The flame cluster drawn just above lies within this column's span, 704
                        // to 832 at ruinsX 0. Which of the two ends up on top depends on the sort
                        // mode the batch was begun with. With Deferred sorting, call order decides
                        // and this column comes after the flames; the depth-based sort modes use
                        // the 0.2 versus 0.1 layer depths instead.
                        spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 320), new Rectangle(384, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Columns resume with source x 512 at strip x 960. The 256-pixel step from
                        // 704 leaves a 128-pixel gap before it.
                        spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 320), new Rectangle(512, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Column at 1152 takes source x 640. The repeated tail of the strip draws
                        // this same cell again at 4992.
                        spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 320), new Rectangle(640, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // This column at 1344 covers 1344 to 1472 at ruinsX 0, and the AA to AG
                        // flames sit on it. Those flames are drawn much later in the code, after
                        // the column at 2816, so their stacking relies on depth or call order as
                        // described for the first cluster.
                        spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 320), new Rectangle(768, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Source x 896 at strip x 1600. The 256-pixel step from 1344 leaves a
                        // 128-pixel gap.
                        spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 320), new Rectangle(896, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Column at 1856 uses source x 1024, the ninth 128-wide cell of the
                        // sheet's first row.
                        spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 320), new Rectangle(1024, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Only the column at strip x 2048 has two versions: source x 1152 when
                        // lightToggle is false and 1280 when it is true. Both cells share the same
                        // position, size, alpha and depth, so flipping lightToggle swaps the
                        // picture in place and nothing else moves.
                        if (lightToggle == false)
                        {
                            spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 320), new Rectangle(1152, 0, 128, 448),
                               new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
                        }
                        else
                        {
                            // Neither cell 1152 nor cell 1280 is used by any other column, so this
                            // branch is the only place they appear on screen.
                            spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 320), new Rectangle(1280, 0, 128, 448),
                               new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
                        }

                        // Sources continue at 1408, 1536 and 1664 for strip x 2304, 2560 and 2816.
                        // These are each 256 apart, leaving 128-pixel gaps.
                        spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 320), new Rectangle(1408, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 320), new Rectangle(1536, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Column at 2816 covers 2816 to 2944 on the strip at ruinsX 0. The S to Z
                        // flames that follow are placed inside that range.
                        spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 320), new Rectangle(1664, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        #region // flames
                        // Second cluster, counters S to Z, with x from 2826 to 2938 and y from 499
                        // to 602. These flames sit lower on screen than the first cluster's 330 to
                        // 442, and within the column drawn just before them.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 499), new Rectangle(ruinsFrame_S * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 506), new Rectangle(ruinsFrame_T * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 522), new Rectangle(ruinsFrame_U * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 538), new Rectangle(ruinsFrame_V * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 547), new Rectangle(ruinsFrame_W * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 554), new Rectangle(ruinsFrame_X * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 586), new Rectangle(ruinsFrame_Y * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // Flame Z at (2922, 602) is the lowest flame in the strip. Its bottom
                        // edge, 602 + 3 = 605, is still well inside the column span of 320 to 768.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 602), new Rectangle(ruinsFrame_Z * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // Counters AA to AG form a third cluster at x 1347 to 1459 and y 451 to
                        // 515, over the column at 1344 drawn much earlier. With Deferred sorting
                        // they land after that column in call order.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 451), new Rectangle(ruinsFrame_AA * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 458), new Rectangle(ruinsFrame_AB * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 467), new Rectangle(ruinsFrame_AC * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 474), new Rectangle(ruinsFrame_AD * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 483), new Rectangle(ruinsFrame_AE * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 499), new Rectangle(ruinsFrame_AF * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 515), new Rectangle(ruinsFrame_AG * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
                        #endregion

                        // Columns at 3008 and 3264 take source x 1792 and 1920, the last two cells
                        // of the first row. 1920 + 128 = 2048 is the furthest x read from
                        // gfxRuins.
                        spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 320), new Rectangle(1792, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 320), new Rectangle(1920, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // From here the source moves to the second row, y 448, starting again at x
                        // 0. Only the cells (0, 448) and (128, 448) come from that row.
                        spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 320), new Rectangle(0, 448, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // DRAW: coward
                        spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 307), new Rectangle(ruinsFrame_M * 14, 0, 14, 13), 
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // The coward drawn just above is a 14 by 13 cell chosen by ruinsFrame_M *
                        // 14 and placed at (3580, 307) on the column at 3520. Since 307 + 13 =
                        // 320, its bottom edge meets the top of the columns. In the other layout
                        // it moves to y 259, again 13 above 272.
                        spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 320), new Rectangle(128, 448, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // From here the first six columns repeat, each 3840 pixels further right:
                        // 3904 = 64 + 3840 with source 0, 4096 = 256 + 3840 with source 128, and
                        // so on up to 4992 = 1152 + 3840. With ruinsX = r + 3840, these columns
                        // land where the first six land with ruinsX = r. For r = 10, 3904 - 3850 =
                        // 54, which is 64 - 10.
                        spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 320), new Rectangle(0, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 320), new Rectangle(128, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 320), new Rectangle(256, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Repeat of the column at 704 with source 384. The repeated flames below
                        // sit on it, just as the first cluster sits on the original.
                        spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 320), new Rectangle(384, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        #region // flames
                        // Repeat of the first flame cluster at +3840: 4563 = 723 + 3840 and 4650 =
                        // 810 + 3840, with the same y values and the same ruinsFrame_ counters. As
                        // a result, this copy always shows the same frames as the first one.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 330), new Rectangle(ruinsFrame_A * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 330), new Rectangle(ruinsFrame_B * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 339), new Rectangle(ruinsFrame_C * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 339), new Rectangle(ruinsFrame_D * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 339), new Rectangle(ruinsFrame_E * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 346), new Rectangle(ruinsFrame_F * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 346), new Rectangle(ruinsFrame_G * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 346), new Rectangle(ruinsFrame_H * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // 4618 = 778 + 3840, the partner of flame I. Every flame in this copy
                        // keeps its partner's y, here 346.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 346), new Rectangle(ruinsFrame_I * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 355), new Rectangle(ruinsFrame_J * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 355), new Rectangle(ruinsFrame_K * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 378), new Rectangle(ruinsFrame_L * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 387), new Rectangle(ruinsFrame_N * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 387), new Rectangle(ruinsFrame_O * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 410), new Rectangle(ruinsFrame_P * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 426), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // Final repeated flame, 4586 = 746 + 3840 at y 442. It closes the copy of
                        // counters A to R, with M again left out.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 442), new Rectangle(ruinsFrame_R * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
                        #endregion

                        // Last two repeats are 4800 = 960 + 3840 and 4992 = 1152 + 3840, with
                        // sources 512 and 640. At ruinsX 0 the strip ends at 4992 + 128 = 5120,
                        // and no column follows. Once ruinsX is above 5120, every column's right
                        // edge is left of the screen.
                        spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 320), new Rectangle(512, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 320), new Rectangle(640, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
                    }
                    #endregion

                    #region // ASPECT: widescreen
                    // Widescreen layout, chosen for every nonzero aspectSelect because it tests !=
                    // 0 rather than a specific value. The two ifs are separate rather than
                    // if/else, but their conditions exclude each other, so only one layout is
                    // drawn per frame.
                    if (aspectSelect != 0)
                    {
                        // DRAW: ruins
                        spriteBatch.Draw(gfxSilhouette, new Vector2(337, 71), null,
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0);

                        // Same strip as the aspect-0 layout, with y 272 instead of 320 and
                        // identical x values and source cells. The silhouette moved 128 right and
                        // 24 up, so it is shifted differently from the ruins.
                        spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 272), new Rectangle(0, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 272), new Rectangle(128, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 272), new Rectangle(256, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // DRAW: flames
                        #region // flames
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 282), new Rectangle(ruinsFrame_A * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // Flame y values here are the first layout's minus 48 (330 becomes 282,
                        // 339 becomes 291, 442 becomes 394). This matches the column shift, so
                        // each flame keeps its place on its column.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 282), new Rectangle(ruinsFrame_B * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 291), new Rectangle(ruinsFrame_C * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 291), new Rectangle(ruinsFrame_D * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 291), new Rectangle(ruinsFrame_E * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 298), new Rectangle(ruinsFrame_F * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 298), new Rectangle(ruinsFrame_G * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 298), new Rectangle(ruinsFrame_H * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 298), new Rectangle(ruinsFrame_I * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 307), new Rectangle(ruinsFrame_J * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 307), new Rectangle(ruinsFrame_K * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // Flame L at (778, 330), 48 above its first-layout position at 378.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 330), new Rectangle(ruinsFrame_L * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 339), new Rectangle(ruinsFrame_N * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 339), new Rectangle(ruinsFrame_O * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 362), new Rectangle(ruinsFrame_P * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 378), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 394), new Rectangle(ruinsFrame_R * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
                        #endregion

                        // As in the other layout, this column at 704 covers the flame cluster just
                        // drawn. Call order or depth sorting decides which of them shows in front.
                        spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 272), new Rectangle(384, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 272), new Rectangle(512, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 272), new Rectangle(640, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 272), new Rectangle(768, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 272), new Rectangle(896, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 272), new Rectangle(1024, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Same two-cell swap on lightToggle as in the first layout, at y 272.
                        if (lightToggle == false)
                        {
                            spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 272), new Rectangle(1152, 0, 128, 448),
                               new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 272), new Rectangle(1280, 0, 128, 448),
                               new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
                        }

                        spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 272), new Rectangle(1408, 0, 128, 448),
                           new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 272), new Rectangle(1536, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 272), new Rectangle(1664, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        #region // flames
                        // Flames S to Z at the first layout's positions minus 48 in y, so 499
                        // becomes 451 and 602 becomes 554.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 451), new Rectangle(ruinsFrame_S * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 458), new Rectangle(ruinsFrame_T * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 474), new Rectangle(ruinsFrame_U * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 490), new Rectangle(ruinsFrame_V * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 499), new Rectangle(ruinsFrame_W * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 506), new Rectangle(ruinsFrame_X * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 538), new Rectangle(ruinsFrame_Y * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 554), new Rectangle(ruinsFrame_Z * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        // Third cluster, AA to AG, at y 403 to 467, again 48 above the first
                        // layout's 451 to 515. It sits over the column at 1344.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 403), new Rectangle(ruinsFrame_AA * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 410), new Rectangle(ruinsFrame_AB * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 419), new Rectangle(ruinsFrame_AC * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 426), new Rectangle(ruinsFrame_AD * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 435), new Rectangle(ruinsFrame_AE * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 451), new Rectangle(ruinsFrame_AF * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 467), new Rectangle(ruinsFrame_AG * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
                        #endregion

                        spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 272), new Rectangle(1792, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 272), new Rectangle(1920, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Second-row cells (0, 448) and (128, 448) again, with the coward drawn
                        // between them at y 259.
                        spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 272), new Rectangle(0, 448, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // DRAW: coward
                        spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 259), new Rectangle(ruinsFrame_M * 14, 0, 14, 13),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 272), new Rectangle(128, 448, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        // Start of the +3840 repeat of the first six columns, at y 272.
                        spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 272), new Rectangle(0, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 272), new Rectangle(128, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 272), new Rectangle(256, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 272), new Rectangle(384, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        #region // flames
                        // Repeated flame cluster, 3840 to the right of the first, at y 282 to 394.
                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 282), new Rectangle(ruinsFrame_A * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 282), new Rectangle(ruinsFrame_B * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 291), new Rectangle(ruinsFrame_C * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 291), new Rectangle(ruinsFrame_D * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 291), new Rectangle(ruinsFrame_E * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 298), new Rectangle(ruinsFrame_F * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 298), new Rectangle(ruinsFrame_G * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 298), new Rectangle(ruinsFrame_H * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 298), new Rectangle(ruinsFrame_I * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 307), new Rectangle(ruinsFrame_J * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 307), new Rectangle(ruinsFrame_K * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 330), new Rectangle(ruinsFrame_L * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 339), new Rectangle(ruinsFrame_N * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 339), new Rectangle(ruinsFrame_O * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 362), new Rectangle(ruinsFrame_P * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 378), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

                        spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 394), new Rectangle(ruinsFrame_R * 3, 0, 3, 3),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
                        #endregion

                        // As in the other layout, the strip ends at x 5120 when ruinsX is 0.
                        spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 272), new Rectangle(512, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);

                        spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 272), new Rectangle(640, 0, 128, 448),
                            new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
                    }
                    #endregion
                }
            }

                #region // NO DEVICE / NO SPACE / NOT CONNECTED

                // DRAW: START TEXT
                if (titlePhase == "Start")
                {
                    // The start text has four looks, set by three flags. With textToggle_A false
                    // and textToggle_B false, it uses gfxStartText_A, right cell (x 180), opaque.
                    // With textToggle_A false and textToggle_B true, it uses gfxStartText_B, right
                    // cell, alpha textAlpha. With textToggle_A true and transition false, it uses
                    // gfxStartText_B, left cell (x 0), opaque. With textToggle_A true and
                    // transition true, it uses gfxStartText_A, left cell. Every case picks the row
                    // textFrame_A * 27, so a frame of 3 reads y 81.
                    if (textToggle_A == false)
                    {
                        if (textToggle_B == false)
                        {
                            // Drawn centred on the back buffer: the position is half of
                            // PreferredBackBufferWidth and PreferredBackBufferHeight. The origin
                            // is Width / 4 and Height / 52 of the whole sheet in integer division,
                            // not of the 180 by 27 cell, so it follows the sheet's size. For the
                            // cell to be centred, Width / 4 must come to 90 and Height / 52 to
                            // about 13.
                            spriteBatch.Draw(gfxStartText_A, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                new Rectangle(180, textFrame_A * 27, 180, 27), Color.White, 0, new Vector2(gfxStartText_A.Width / 4, gfxStartText_A.Height / 52), 1, SpriteEffects.None, 1);
                        }
                        else
                        {
                            // The B sheet's vertical origin divides by 16 instead of 52, so its
                            // centre row comes from a different fraction of its height. This is
                            // the only start-text case faded by textAlpha; the others use
                            // Color.White.
                            spriteBatch.Draw(gfxStartText_B, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                new Rectangle(180, textFrame_A * 27, 180, 27), new Color(255, 255, 255, (int)textAlpha), 0, new Vector2(gfxStartText_B.Width / 4, gfxStartText_B.Height / 16), 1, SpriteEffects.None, 1);
                        }
                    }
                    else
                    {
                        // Once textToggle_A is set, the fade alpha is no longer used. transition
                        // alone chooses between the left cell of the B sheet and the left cell of
                        // the A sheet.
                        if (transition == false)
                        {
                            // Resting start text uses the B sheet, left cell, opaque. Because
                            // textAlpha is not read here, the text jumps to full opacity as soon
                            // as textToggle_A becomes true.
                            spriteBatch.Draw(gfxStartText_B, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                new Rectangle(0, textFrame_A * 27, 180, 27), Color.White, 0, new Vector2(gfxStartText_B.Width / 4, gfxStartText_B.Height / 16), 1, SpriteEffects.None, 1);
                        }
                        else
                        {
                            // Same origin arithmetic as the first case, since it reads the A
                            // sheet's size.
                            spriteBatch.Draw(gfxStartText_A, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                new Rectangle(0, textFrame_A * 27, 180, 27), Color.White, 0, new Vector2(gfxStartText_A.Width / 4, gfxStartText_A.Height / 52), 1, SpriteEffects.None, 1);
                        }
                    }
                }

                // DRAW: FULLSCREEN TEXT
                if (titlePhase == "Display")
                {
                    // Display-style screen. It uses the same state flags as the start text
                    // (textToggle_A, textToggle_B, transition), but here each state also moves or
                    // hides the help line, the caption and the button prompts. The aspect-0 layout
                    // puts the text at (232, 121) and (373, 606) and the prompts at y 663. The
                    // other layout uses (360, 111), (501, 563) and y 620.
                    if (aspectSelect == 0)
                    {
                        // With textToggle_A false, the screen is in one of two states. With
                        // textToggle_B false it is coming in, with the help line, caption and
                        // prompts offset. With textToggle_B true it is fading the chosen option,
                        // and only that option is drawn.
                        if (textToggle_A == false)
                        {
                            if (textToggle_B == false)
                            {
                                // DRAW: help text
                                spriteBatch.DrawString(fontMiramonte_20, "This setting can be changed in the Options menu.", new Vector2(232, 121 - textY_A), new Color(127, 127, 127), 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: horizontal choices
                                spriteBatch.Draw(gfxFullscreen_B, new Vector2(424, 353), new Rectangle(350, textFrame_A * 22, 175, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                // In this state both options come from the _B sheets, one row per
                                // textFrame_A. Fullscreen reads its third 175-wide cell (x 350)
                                // and Widescreen its second 190-wide cell (x 190). In the other
                                // layout these swap, with Fullscreen at x 175 and Widescreen at x
                                // 380, so the third cell goes to the option that matches the
                                // current aspectSelect.
                                spriteBatch.Draw(gfxWidescreen_B, new Vector2(417, 392), new Rectangle(190, textFrame_A * 22, 190, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: vertical choices
                                spriteBatch.DrawString(fontMiramonte_20, "The style of your display.", new Vector2(373, 606 + textY_B), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                // The help line rises by textY_A and the caption drops by textY_B.
                                // The left prompt moves left by textX_A and the right prompt right
                                // by textX_B. With all four at zero, these pieces sit where the
                                // resting state draws them. Prompts use layer depth 0.9, while
                                // text and options use 1.
                                spriteBatch.Draw(gfxDUMenu, new Vector2(263 - textX_A, 663), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                                // gfxASelect shows only its first 19-pixel row here. The resting
                                // state animates it with textFrame_D.
                                spriteBatch.Draw(gfxASelect, new Vector2(669 + textX_B, 663), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                            }
                            else
                            {                               
                                // DRAW: horizontal choices
                                spriteBatch.Draw(gfxFullscreen_A, new Vector2(424, 353), new Rectangle(175, textFrame_A * 22, 175, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            }
                        }
                        else
                        {
                            // With textToggle_A true, transition false is the resting screen at
                            // fixed positions. transition true draws the leaving version, with the
                            // same offsets as the entry state but different sheet cells.
                            if (transition == false)
                            {
                                // DRAW: help_text
                                spriteBatch.DrawString(fontMiramonte_20, "This setting can be changed in the Options menu.", new Vector2(232, 121), new Color(127, 127, 127), 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: horizontal choices
                                spriteBatch.Draw(gfxFullscreen_A, new Vector2(424, 353), new Rectangle(0, textFrame_A * 22, 175, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                // In the aspect-0 layout, Fullscreen animates with textFrame_A
                                // while Widescreen stays on cell (0, 0). The other layout reverses
                                // this, so only the option matching aspectSelect animates.
                                spriteBatch.Draw(gfxWidescreen_A, new Vector2(417, 392), new Rectangle(0, 0, 190, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: vertical choices
                                spriteBatch.DrawString(fontMiramonte_20, "The style of your display.", new Vector2(373, 606), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                // The two prompts animate with their own counters, textFrame_C and
                                // textFrame_D, on rows 19 pixels tall; for example, textFrame_C 2
                                // reads y 38.
                                spriteBatch.Draw(gfxDUMenu, new Vector2(263, 663), new Rectangle(0, textFrame_C * 19, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                                spriteBatch.Draw(gfxASelect, new Vector2(669, 663), new Rectangle(0, textFrame_D * 19, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                            }
                            else
                            {                               
                                // DRAW: help_text
                                spriteBatch.DrawString(fontMiramonte_20, "This setting can be changed in the Options menu.", new Vector2(232, 121 - textY_A), new Color(127, 127, 127), 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: horizontal choices
                                spriteBatch.Draw(gfxFullscreen_B, new Vector2(424, 353), new Rectangle(0, textFrame_A * 22, 175, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                // During transition, Fullscreen reads cell x 0 with textFrame_A
                                // and Widescreen reads its second cell with textFrame_B, so the
                                // two can run different frames.
                                spriteBatch.Draw(gfxWidescreen_B, new Vector2(417, 392), new Rectangle(190, textFrame_B * 22, 190, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: vertical choices
                                spriteBatch.DrawString(fontMiramonte_20, "The style of your display.", new Vector2(373, 606 + textY_B), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                // Prompts return to their first row and slide with textX_A and
                                // textX_B, the same offsets as on entry.
                                spriteBatch.Draw(gfxDUMenu, new Vector2(263 - textX_A, 663), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                                spriteBatch.Draw(gfxASelect, new Vector2(669 + textX_B, 663), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                            }
                        }
                    }
                    else
                    {
                        // In the other layout each element moves by its own amount, not one shared
                        // offset. The options move +128 x and -24 y (424, 353 to 552, 329). The
                        // help text moves +128 x and -10 y, and the caption +128 x and -43 y. The
                        // left prompt moves +77 x (263 to 340) and the right prompt +179 x (669 to
                        // 848).
                        if (textToggle_A == false)
                        {
                            if (textToggle_B == false)
                            {
                                // DRAW: help_text
                                spriteBatch.DrawString(fontMiramonte_20, "This setting can be changed in the Options menu.", new Vector2(360, 111 - textY_A), new Color(127, 127, 127), 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: horizontal choices
                                spriteBatch.Draw(gfxFullscreen_B, new Vector2(552, 329), new Rectangle(175, textFrame_A * 22, 175, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                // Here Widescreen takes its third cell (x 380) and Fullscreen its
                                // second (x 175), the reverse of the aspect-0 layout.
                                spriteBatch.Draw(gfxWidescreen_B, new Vector2(545, 368), new Rectangle(380, textFrame_A * 22, 190, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: vertical choices
                                spriteBatch.DrawString(fontMiramonte_20, "The style of your display.", new Vector2(501, 563 + textY_B), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                // Entry offsets work as in the aspect-0 layout, at 340 - textX_A
                                // and 848 + textX_B on y 620.
                                spriteBatch.Draw(gfxDUMenu, new Vector2(340 - textX_A, 620), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                                spriteBatch.Draw(gfxASelect, new Vector2(848 + textX_B, 620), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                            }
                            else
                            {
                                // DRAW: horizontal choices
                                spriteBatch.Draw(gfxWidescreen_A, new Vector2(545, 368), new Rectangle(190, textFrame_A * 22, 190, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            }
                        }
                        else
                        {
                            // Resting state of this layout: Fullscreen stays fixed on cell (0, 0)
                            // and Widescreen animates with textFrame_A, the reverse of the
                            // aspect-0 resting state.
                            if (transition == false)
                            {
                                // DRAW: help_text
                                spriteBatch.DrawString(fontMiramonte_20, "This setting can be changed in the Options menu.", new Vector2(360, 111), new Color(127, 127, 127), 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: horizontal choices
                                spriteBatch.Draw(gfxFullscreen_A, new Vector2(552, 329), new Rectangle(0, 0, 175, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                spriteBatch.Draw(gfxWidescreen_A, new Vector2(545, 368), new Rectangle(0, textFrame_A * 22, 190, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: vertical choices
                                spriteBatch.DrawString(fontMiramonte_20, "The style of your display.", new Vector2(501, 563), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                // Prompt frames come from textFrame_C and textFrame_D, as in the
                                // other layout, at y 620.
                                spriteBatch.Draw(gfxDUMenu, new Vector2(340, 620), new Rectangle(0, textFrame_C * 19, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                                spriteBatch.Draw(gfxASelect, new Vector2(848, 620), new Rectangle(0, textFrame_D * 19, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                            }
                            else
                            {
                                // DRAW: help_text
                                spriteBatch.DrawString(fontMiramonte_20, "This setting can be changed in the Options menu.", new Vector2(360, 111 - textY_A), new Color(127, 127, 127), 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: horizontal choices
                                spriteBatch.Draw(gfxFullscreen_B, new Vector2(552, 329), new Rectangle(175, textFrame_B * 22, 175, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                // This mirrors the aspect-0 transition with the roles swapped:
                                // Widescreen reads x 0 with textFrame_A and Fullscreen reads x 175
                                // with textFrame_B.
                                spriteBatch.Draw(gfxWidescreen_B, new Vector2(545, 368), new Rectangle(0, textFrame_A * 22, 190, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // DRAW: vertical choices
                                spriteBatch.DrawString(fontMiramonte_20, "The style of your display.", new Vector2(501, 563 + textY_B), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                spriteBatch.Draw(gfxDUMenu, new Vector2(340 - textX_A, 620), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                                spriteBatch.Draw(gfxASelect, new Vector2(848 + textX_B, 620), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                            }
                        }
                    }
                }
                #endregion

                #region // LOGOS

                // DRAW: LOGOS
                if (titlePhase == "Logo")
                {
                    // Logo phase. Both layouts draw the same three pieces at different origins:
                    // (245, 288) for aspectSelect 0 and (373, 264) otherwise, a shift of +128 x
                    // and -24 y. Nothing is drawn while logoTimer is nonzero, and each piece is
                    // also skipped when its alpha is 0 or below.
                    if (aspectSelect == 0)
                    {
                        if (logoTimer == 0)
                        {
                            // gfxLogo_Energy holds frames 192 pixels apart vertically, chosen by
                            // logoFrame. Each frame is drawn as two 95-pixel strips, the top one
                            // from source y 0 and the bottom one from source y 97, each revealed
                            // by its own width.
                            if (logoAlpha_A > 0)
                            {
                                // DRAW: studio logo
                                spriteBatch.Draw(gfxLogo_Energy, new Vector2(245, 288), new Rectangle(0, logoFrame * 192, logoX_A, 95),
                                    new Color(255, 255, 255, (int)logoAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // The top strip grows rightwards from its left edge with width
                                // logoX_A. This bottom strip grows leftwards: its screen and
                                // source x both start 399 - logoX_B past their base (312 and 67),
                                // so its right edges stay at 711 on screen and 466 in the sheet.
                                // With logoX_B at 100, it draws source x 366 to 466 at screen x
                                // 611. Screen x minus source x is 245 for both strips, and 385 -
                                // 97 = 288, so the two strips line up as one picture.
                                spriteBatch.Draw(gfxLogo_Energy, new Vector2(312 + (399 - logoX_B), 385), new Rectangle(67 + (399 - logoX_B), 97 + logoFrame * 192, logoX_B, 95),
                                    new Color(255, 255, 255, (int)logoAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            }

                            // The white logo covers the same spot, (245, 288), faded by
                            // logoAlpha_B at layer depth 0.9 against the energy logo's 1. Both can
                            // be drawn in the same frame when both alphas are above 0.
                            if (logoAlpha_B > 0)
                            {
                                // DRAW: white logo
                                spriteBatch.Draw(gfxLogo_White, new Vector2(245, 288), null,
                                     new Color(255, 255, 255, (int)logoAlpha_B), 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                            }
                        }
                    }
                    else
                    {
                        // Same gating on logoTimer and on the two alphas as in the aspect-0
                        // layout.
                        if (logoTimer == 0)
                        {
                            if (logoAlpha_A > 0)
                            {
                                // DRAW: studio logo
                                spriteBatch.Draw(gfxLogo_Energy, new Vector2(373, 264), new Rectangle(0, logoFrame * 192, logoX_A, 95),
                                    new Color(255, 255, 255, (int)logoAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                                // Same reveal with base 440 = 373 + 67 and y 361 = 264 + 97, so
                                // the strips keep their alignment after the +128, -24 shift. The
                                // right edge now sits at 440 + 399 = 839.
                                spriteBatch.Draw(gfxLogo_Energy, new Vector2(440 + (399 - logoX_B), 361), new Rectangle(67 + (399 - logoX_B), 97 + logoFrame * 192, logoX_B, 95),
                                    new Color(255, 255, 255, (int)logoAlpha_A), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            }

                            // White logo at (373, 264), matching the energy logo's origin in this
                            // layout.
                            if (logoAlpha_B > 0)
                            {
                                // DRAW: white logo
                                spriteBatch.Draw(gfxLogo_White, new Vector2(373, 264), null,
                                     new Color(255, 255, 255, (int)logoAlpha_B), 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                            }
                        }          
                    }
                }

                // DRAW: STORAGE MENU
                if (titlePhase == "Storage")
                {
                    // Storage message phase. The current message follows a fixed precedence:
                    // noDevice wins over noSpace, and noSpace over notConnected. As a result, this
                    // chain draws at most one of the three sheets even when several flags are
                    // true.
                    if (noDevice == true)
                    {
                        // Message sheets have 108-pixel rows picked by messageFrame (frame 3 reads
                        // y 324), with row widths 508, 485 and 581 per sheet. They are drawn at
                        // the back-buffer centre with alpha messageAlpha. The horizontal origin is
                        // Width / 2 of the sheet; the vertical origin is Height / 16, a fixed
                        // fraction of the sheet rather than half the 108-pixel row.
                        spriteBatch.Draw(gfxMessage_ND, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                            new Rectangle(0, 108 * messageFrame, 508, 108), new Color(255, 255, 255, (int)messageAlpha), 0, new Vector2(gfxMessage_ND.Width / 2, gfxMessage_ND.Height / 16), 1, SpriteEffects.None, 1);
                    }
                    else
                    {
                        if (noSpace == true)
                        {
                            spriteBatch.Draw(gfxMessage_NS, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                            new Rectangle(0, 108 * messageFrame, 485, 108), new Color(255, 255, 255, (int)messageAlpha), 0, new Vector2(gfxMessage_NS.Width / 2, gfxMessage_NS.Height / 16), 1, SpriteEffects.None, 1);
                        }
                        else
                        {
                            // notConnected is tested last, so its message shows only when neither
                            // noDevice nor noSpace is set.
                            if (notConnected == true)
                            {
                                spriteBatch.Draw(gfxMessage_NC, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                new Rectangle(0, 108 * messageFrame, 581, 108), new Color(255, 255, 255, (int)messageAlpha), 0, new Vector2(gfxMessage_NC.Width / 2, gfxMessage_NC.Height / 16), 1, SpriteEffects.None, 1);
                            }
                        }
                    }

                    // A second chain draws the message named by the previousMessage string, with
                    // the same sheet, frame, position and alpha as the current one. It runs
                    // independently of the chain above, so both chains can draw in the same frame
                    // at the same centre.
                    if (previousMessage == "No Device")
                    {
                        spriteBatch.Draw(gfxMessage_ND, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                            new Rectangle(0, 108 * messageFrame, 508, 108), new Color(255, 255, 255, (int)messageAlpha), 0, new Vector2(gfxMessage_ND.Width / 2, gfxMessage_ND.Height / 16), 1, SpriteEffects.None, 1);
                    }
                    else
                    {
                        // The strings are compared exactly, so previousMessage must match these
                        // literals, including case and spacing, for anything to be drawn.
                        if (previousMessage == "No Space")
                        {
                            spriteBatch.Draw(gfxMessage_NS, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                            new Rectangle(0, 108 * messageFrame, 485, 108), new Color(255, 255, 255, (int)messageAlpha), 0, new Vector2(gfxMessage_NS.Width / 2, gfxMessage_NS.Height / 16), 1, SpriteEffects.None, 1);
                        }
                        else
                        {
                            if (previousMessage == "Not Connected")
                            {
                                spriteBatch.Draw(gfxMessage_NC, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                                new Rectangle(0, 108 * messageFrame, 581, 108), new Color(255, 255, 255, (int)messageAlpha), 0, new Vector2(gfxMessage_NC.Width / 2, gfxMessage_NC.Height / 16), 1, SpriteEffects.None, 1);
                            }
                        }
                    }
                    
                    // The Yes/No prompts appear when any of the three flags is set or
                    // previousMessage holds one of the three names. If none holds, the Storage
                    // phase draws nothing at all.
                    if (noDevice == true || noSpace == true || notConnected == true ||
                        previousMessage == "No Device" || previousMessage == "No Space" || previousMessage == "Not Connected")
                    {                        
                        // When not in transition, the prompts stay in place and animate: Yes with
                        // textFrame_A and No with textFrame_B, on rows 19 pixels tall. In
                        // transition they show their first row and slide apart, Yes left by
                        // textX_A and No right by textX_B.
                        if (transition == false)
                        {
                            if (aspectSelect == 0)
                            {
                                // The aspect-0 positions are 273 and 688 at y 663. The other
                                // layout uses 299 and 918 at y 620.
                                spriteBatch.Draw(gfxAYes, new Vector2(273, 663), new Rectangle(0, 19 * textFrame_A, 66, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                spriteBatch.Draw(gfxBNo, new Vector2(688, 663), new Rectangle(0, 19 * textFrame_B, 60, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            }
                            else
                            {
                                spriteBatch.Draw(gfxAYes, new Vector2(299, 620), new Rectangle(0, 19 * textFrame_A, 66, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                spriteBatch.Draw(gfxBNo, new Vector2(918, 620), new Rectangle(0, 19 * textFrame_B, 60, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            }
                        }
                        else
                        {
                            if (aspectSelect == 0)
                            {
                                spriteBatch.Draw(gfxAYes, new Vector2(273 - textX_A, 663), new Rectangle(0, 0, 66, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                spriteBatch.Draw(gfxBNo, new Vector2(688 + textX_B, 663), new Rectangle(0, 0, 60, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            }
                            else
                            {
                                spriteBatch.Draw(gfxAYes, new Vector2(299 - textX_A, 620), new Rectangle(0, 0, 66, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                spriteBatch.Draw(gfxBNo, new Vector2(918 + textX_B, 620), new Rectangle(0, 0, 60, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            }
                        }
                    }
                }

                // DRAW: LOADED
                if (titlePhase == "Loaded")
                {
                    // Loaded phase: a single centred message from gfxMessage_HL, using 417 by 30
                    // rows picked by messageFrame (frame 2 reads y 60). It is faded by
                    // messageAlpha and uses the same Height / 16 vertical origin as the storage
                    // messages.
                    spriteBatch.Draw(gfxMessage_HL, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2),
                        new Rectangle(0, 30 * messageFrame, 417, 30), new Color(255, 255, 255, (int)messageAlpha), 0, new Vector2(gfxMessage_HL.Width / 2, gfxMessage_HL.Height / 16), 1, SpriteEffects.None, 1f);

                    // While resting, the continue prompt animates with textFrame_A. During
                    // transition it shows its first row and moves vertically by textY_A rather
                    // than sideways, downward for positive values.
                    if (transition == false)
                    {
                        if (aspectSelect == 0)
                        {
                            spriteBatch.Draw(gfxAContinue, new Vector2(447, 663), new Rectangle(0, 19 * textFrame_A, 130, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                        }
                        else
                        {
                            // The other layout places it at (575, 620) instead of (447, 663), a
                            // shift of +128 x and -43 y.
                            spriteBatch.Draw(gfxAContinue, new Vector2(575, 620), new Rectangle(0, 19 * textFrame_A, 130, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                        }
                    }
                    else
                    {
                        if (aspectSelect == 0)
                        {
                            spriteBatch.Draw(gfxAContinue, new Vector2(447, 663 + textY_A), new Rectangle(0, 0, 130, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxAContinue, new Vector2(575, 620 + textY_A), new Rectangle(0, 0, 130, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                        }
                    }
                }
                #endregion
                
                #region // TITLE SCREEN

                // DRAW: INVASION ONE
                if (titlePhase == "Title")
                {
                    // Title phase: the static logo sheet gfxInvasionOne_A, drawn whole at
                    // invasionOneAlpha, at (188, 196), or (316, 181) in the other layout.
                    if (aspectSelect == 0)
                    {
                        spriteBatch.Draw(gfxInvasionOne_A, new Vector2(188, 196), null, new Color(255, 255, 255, (int)invasionOneAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                    }
                    else
                    {
                        spriteBatch.Draw(gfxInvasionOne_A, new Vector2(316, 181), null, new Color(255, 255, 255, (int)invasionOneAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                    }
                }

                // DRAW: TITLE MENU
                if (titlePhase == "Menu")
                {
                    // Main menu phase. The animated title is drawn first in every case, reading a
                    // 648 by 69 cell at column invasionOneFrame_X and row invasionOneFrame_Y; for
                    // example, X 1 and Y 2 read (648, 138). After that, confirmation takes
                    // precedence over failedPurchase. Only when both are false are the five menu
                    // rows and their prompts drawn.
                    if (aspectSelect == 0)
                    {
                        // DRAW: animated Invasion One
                        spriteBatch.Draw(gfxInvasionOne_B, new Vector2(188, 196), new Rectangle(invasionOneFrame_X * 648, invasionOneFrame_Y * 69, 648, 69),
                            new Color(255, 255, 255, (int)invasionOneAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                        // Confirmation dialog: the message sheet gfxMessage_QT has 30-pixel rows
                        // and the prompts have 19-pixel rows. All of them step on flameFrame
                        // rather than the text counters, so the question and both prompts animate
                        // together.
                        if (confirmation == true)
                        {
                            // Centred horizontally at half the back-buffer width and placed at a
                            // fixed y of 481, or 451 in the other layout. It uses the same Height
                            // / 16 origin as the other message sheets.
                            spriteBatch.Draw(gfxMessage_QT, new Vector2(graphics.PreferredBackBufferWidth / 2, 481), new Rectangle(0, flameFrame * 30, 411, 30),
                                Color.White, 0, new Vector2(gfxMessage_QT.Width / 2, gfxMessage_QT.Height / 16), 1, SpriteEffects.None, 1);

                            // Prompt rows are offset by one, flameFrame * 19 + 19, so row 0 is
                            // never read here: flameFrame 0 reads y 19 and flameFrame 2 reads y
                            // 57. The positions match the storage Yes/No prompts, 273 and 688 at y
                            // 663.
                            spriteBatch.Draw(gfxAYes, new Vector2(273, 663), new Rectangle(0, flameFrame * 19 + 19, 66, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            spriteBatch.Draw(gfxBNo, new Vector2(688, 663), new Rectangle(0, flameFrame * 19 + 19, 60, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                        }
                        else
                        {
                            // Failed-purchase message: 617 by 22 rows stepping on flameFrame. A
                            // continue prompt, animated by textFrame_A, sits at the same place as
                            // in the Loaded phase.
                            if (failedPurchase == true)
                            {
                                spriteBatch.Draw(gfxMessage_FP, new Vector2(graphics.PreferredBackBufferWidth / 2, 481), new Rectangle(0, flameFrame * 22, 617, 22),
                                    Color.White, 0, new Vector2(gfxMessage_FP.Width / 2, gfxMessage_FP.Height / 16), 1, SpriteEffects.None, 1);

                                spriteBatch.Draw(gfxAContinue, new Vector2(447, 663), new Rectangle(0, 19 * textFrame_A, 130, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            }
                            else
                            {
                                // The menu rows use the same state flags as the other screens.
                                // textToggle_A false with textToggle_B false is the entry state,
                                // and textToggle_B true fades just the selected row by textAlpha.
                                // textToggle_A true with transition false is the resting menu;
                                // with transition true it is the exit state.
                                if (textToggle_A == false)
                                {
                                    // When textToggle_B is true, only the selected row is drawn,
                                    // from its _A sheet's second cell, and an if/else chain picks
                                    // it. Any titleSelect other than 0 to 3, including values
                                    // above 4 or below 0, draws the Extras row.
                                    if (textToggle_B == false)
                                    {
                                        // DRAW: animated main menu
                                        if (titleSelect == 0) { spriteBatch.Draw(gfxNewGame_B, new Vector2(430, 393), new Rectangle(330, textFrame_A * 22, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxNewGame_B, new Vector2(430, 393), new Rectangle(165, textFrame_A * 22, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        // In the entry state each row comes from its _B sheet: the
                                        // third cell when selected and the second otherwise, all
                                        // on row textFrame_A. High Scores cells are 196 wide, so
                                        // it reads x 392 when selected and 196 when not. Each row
                                        // has its own if/else, so a titleSelect outside 0 to 4
                                        // leaves every row unselected.
                                        if (titleSelect == 1) { spriteBatch.Draw(gfxHighScores_B, new Vector2(414, 432), new Rectangle(392, textFrame_A * 22, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxHighScores_B, new Vector2(414, 432), new Rectangle(196, textFrame_A * 22, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        // Options cells are 130 wide: x 260 when selected and 130
                                        // otherwise.
                                        if (titleSelect == 2) { spriteBatch.Draw(gfxOptions_B, new Vector2(447, 471), new Rectangle(260, textFrame_A * 22, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxOptions_B, new Vector2(447, 471), new Rectangle(130, textFrame_A * 22, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        // Credits cells are 117 wide: x 234 when selected and 117
                                        // otherwise.
                                        if (titleSelect == 3) { spriteBatch.Draw(gfxCredits_B, new Vector2(454, 510), new Rectangle(234, textFrame_A * 22, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxCredits_B, new Vector2(454, 510), new Rectangle(117, textFrame_A * 22, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        // Extras cells are 104 wide: x 208 when selected and 104
                                        // otherwise. The five rows are 39 pixels apart, from y 393
                                        // to 549.
                                        if (titleSelect == 4) { spriteBatch.Draw(gfxExtras_B, new Vector2(460, 549), new Rectangle(208, textFrame_A * 22, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxExtras_B, new Vector2(460, 549), new Rectangle(104, textFrame_A * 22, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        // Guide.IsTrialMode is queried on every pass through this
                                        // branch. In trial mode the right prompt is gfxXPurchase
                                        // (129 wide, at 653); otherwise it is gfxBExit (67 wide,
                                        // at 683). The left and middle prompts are the same in
                                        // both branches.
                                        if (Guide.IsTrialMode == true)
                                        {
                                            // Entry offsets: the left prompt moves left by
                                            // textX_A, the middle one vertically by textY_A, and
                                            // the right one right by textX_B.
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(263 - textX_A, 663), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(464, 663 + textY_A), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxXPurchase, new Vector2(653 + textX_B, 663), new Rectangle(0, 0, 129, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(263 - textX_A, 663), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(464, 663 + textY_A), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxBExit, new Vector2(683 + textX_B, 663), new Rectangle(0, 0, 67, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                    }
                                    else
                                    {                                       
                                        // DRAW: horizontal choices
                                        if (titleSelect == 0) { spriteBatch.Draw(gfxNewGame_A, new Vector2(430, 393), new Rectangle(165, textFrame_A * 22, 165, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else if (titleSelect == 1) { spriteBatch.Draw(gfxHighScores_A, new Vector2(414, 432), new Rectangle(196, textFrame_A * 22, 196, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else if (titleSelect == 2) { spriteBatch.Draw(gfxOptions_A, new Vector2(447, 471), new Rectangle(130, textFrame_A * 22, 130, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else if (titleSelect == 3) { spriteBatch.Draw(gfxCredits_A, new Vector2(454, 510), new Rectangle(117, textFrame_A * 22, 117, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxExtras_A, new Vector2(460, 549), new Rectangle(104, textFrame_A * 22, 104, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                    }
                                }
                                else
                                {
                                    // Resting menu: every row comes from its _A sheet's first
                                    // cell. The selected row animates on textFrame_A and the
                                    // others sit on row 0; with titleSelect 2, for example, only
                                    // Options reads y textFrame_A * 22.
                                    if (transition == false)
                                    {                                       
                                        // DRAW: animated main menu
                                        if (titleSelect == 0) { spriteBatch.Draw(gfxNewGame_A, new Vector2(430, 393), new Rectangle(0, textFrame_A * 22, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxNewGame_A, new Vector2(430, 393), new Rectangle(0, 0, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 1) { spriteBatch.Draw(gfxHighScores_A, new Vector2(414, 432), new Rectangle(0, textFrame_A * 22, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxHighScores_A, new Vector2(414, 432), new Rectangle(0, 0, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 2) { spriteBatch.Draw(gfxOptions_A, new Vector2(447, 471), new Rectangle(0, textFrame_A * 22, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxOptions_A, new Vector2(447, 471), new Rectangle(0, 0, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 3) { spriteBatch.Draw(gfxCredits_A, new Vector2(454, 510), new Rectangle(0, textFrame_A * 22, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxCredits_A, new Vector2(454, 510), new Rectangle(0, 0, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 4) { spriteBatch.Draw(gfxExtras_A, new Vector2(460, 549), new Rectangle(0, textFrame_A * 22, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxExtras_A, new Vector2(460, 549), new Rectangle(0, 0, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }                                        
                                        
                                        // The resting prompts animate with separate counters,
                                        // textFrame_F, textFrame_G and textFrame_H, at fixed
                                        // positions. Only the right prompt's sheet depends on
                                        // trial mode.
                                        if (Guide.IsTrialMode == true)
                                        {
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(263, 663), new Rectangle(0, textFrame_F * 19, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(464, 663), new Rectangle(0, textFrame_G * 19, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxXPurchase, new Vector2(653, 663), new Rectangle(0, textFrame_H * 19, 129, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(263, 663), new Rectangle(0, textFrame_F * 19, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(464, 663), new Rectangle(0, textFrame_G * 19, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxBExit, new Vector2(683, 663), new Rectangle(0, textFrame_H * 19, 67, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                    }
                                    else
                                    {                                        
                                        // DRAW: animated main menu
                                        if (titleSelect == 0) { spriteBatch.Draw(gfxNewGame_B, new Vector2(430, 393), new Rectangle(0, textFrame_A * 22, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxNewGame_B, new Vector2(430, 393), new Rectangle(165, textFrame_A * 22, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        // Exit state: the selected row reads its _B sheet's first
                                        // cell and the rest read their second cell. Each row steps
                                        // on its own counter: New Game on textFrame_A, High Scores
                                        // on textFrame_B, Options on textFrame_C, Credits on
                                        // textFrame_D and Extras on textFrame_E.
                                        if (titleSelect == 1) { spriteBatch.Draw(gfxHighScores_B, new Vector2(414, 432), new Rectangle(0, textFrame_B * 22, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxHighScores_B, new Vector2(414, 432), new Rectangle(196, textFrame_B * 22, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 2) { spriteBatch.Draw(gfxOptions_B, new Vector2(447, 471), new Rectangle(0, textFrame_C * 22, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxOptions_B, new Vector2(447, 471), new Rectangle(130, textFrame_C * 22, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 3) { spriteBatch.Draw(gfxCredits_B, new Vector2(454, 510), new Rectangle(0, textFrame_D * 22, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxCredits_B, new Vector2(454, 510), new Rectangle(117, textFrame_D * 22, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 4) { spriteBatch.Draw(gfxExtras_B, new Vector2(460, 549), new Rectangle(0, textFrame_E * 22, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxExtras_B, new Vector2(460, 549), new Rectangle(104, textFrame_E * 22, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }    
                                        
                                        // The prompts leave with the same offsets as on entry and
                                        // show their first row.
                                        if (Guide.IsTrialMode == true)
                                        {
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(263 - textX_A, 663), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(464, 663 + textY_A), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxXPurchase, new Vector2(653 + textX_B, 663), new Rectangle(0, 0, 129, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(263 - textX_A, 663), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(464, 663 + textY_A), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxBExit, new Vector2(683 + textX_B, 663), new Rectangle(0, 0, 67, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // DRAW: animated Invasion One
                        spriteBatch.Draw(gfxInvasionOne_B, new Vector2(316, 181), new Rectangle(invasionOneFrame_X * 648, invasionOneFrame_Y * 69, 648, 69),
                            new Color(255, 255, 255, (int)invasionOneAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);

                        // Other layout: the title is at (316, 181), the messages at y 451 and the
                        // prompts at y 620. The menu rows are shifted +128 x and -30 y; for
                        // example, New Game moves from (430, 393) to (558, 363). The branching
                        // below mirrors the aspect-0 branch, so a change to one needs the same
                        // change in the other.
                        if (confirmation == true)
                        {
                            spriteBatch.Draw(gfxMessage_QT, new Vector2(graphics.PreferredBackBufferWidth / 2, 451), new Rectangle(0, flameFrame * 30, 411, 30),
                                Color.White, 0, new Vector2(gfxMessage_QT.Width / 2, gfxMessage_QT.Height / 16), 1, SpriteEffects.None, 1);

                            // Yes and No sit at 299 and 918 on y 620, the same places as the
                            // storage prompts in this layout, still with the flameFrame + 1 row
                            // offset.
                            spriteBatch.Draw(gfxAYes, new Vector2(299, 620), new Rectangle(0, flameFrame * 19 + 19, 66, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            spriteBatch.Draw(gfxBNo, new Vector2(918, 620), new Rectangle(0, flameFrame * 19 + 19, 60, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                        }
                        else
                        {
                            // The failed-purchase message is at y 451 and its continue prompt at
                            // (575, 620).
                            if (failedPurchase == true)
                            {
                                spriteBatch.Draw(gfxMessage_FP, new Vector2(graphics.PreferredBackBufferWidth / 2, 451), new Rectangle(0, flameFrame * 22, 617, 22),
                                    Color.White, 0, new Vector2(gfxMessage_FP.Width / 2, gfxMessage_FP.Height / 16), 1, SpriteEffects.None, 1);

                                spriteBatch.Draw(gfxAContinue, new Vector2(575, 620), new Rectangle(0, 19 * textFrame_A, 130, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                            }
                            else
                            {
                                if (textToggle_A == false)
                                {
                                    if (textToggle_B == false)
                                    {
                                        // DRAW: animated main menu
                                        if (titleSelect == 0) { spriteBatch.Draw(gfxNewGame_B, new Vector2(558, 363), new Rectangle(330, textFrame_A * 22, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxNewGame_B, new Vector2(558, 363), new Rectangle(165, textFrame_A * 22, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        // High Scores is at (542, 402). In this layout the rows
                                        // run from y 363 to 519 in 39-pixel steps.
                                        if (titleSelect == 1) { spriteBatch.Draw(gfxHighScores_B, new Vector2(542, 402), new Rectangle(392, textFrame_A * 22, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxHighScores_B, new Vector2(542, 402), new Rectangle(196, textFrame_A * 22, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 2) { spriteBatch.Draw(gfxOptions_B, new Vector2(575, 441), new Rectangle(260, textFrame_A * 22, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxOptions_B, new Vector2(575, 441), new Rectangle(130, textFrame_A * 22, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 3) { spriteBatch.Draw(gfxCredits_B, new Vector2(582, 480), new Rectangle(234, textFrame_A * 22, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxCredits_B, new Vector2(582, 480), new Rectangle(117, textFrame_A * 22, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 4) { spriteBatch.Draw(gfxExtras_B, new Vector2(588, 519), new Rectangle(208, textFrame_A * 22, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxExtras_B, new Vector2(588, 519), new Rectangle(104, textFrame_A * 22, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        // Trial-mode prompts: purchase at 831, or exit at 862
                                        // otherwise, with the left prompt at 340 and the middle
                                        // one at 592.
                                        if (Guide.IsTrialMode == true)
                                        {
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(340 - textX_A, 620), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(592, 620 + textY_A), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxXPurchase, new Vector2(831 + textX_B, 620), new Rectangle(0, 0, 129, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(340 - textX_A, 620), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(592, 620 + textY_A), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxBExit, new Vector2(862 + textX_B, 620), new Rectangle(0, 0, 67, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                    }
                                    else
                                    {                                        
                                        // DRAW: horizontal choices
                                        if (titleSelect == 0) { spriteBatch.Draw(gfxNewGame_A, new Vector2(558, 363), new Rectangle(165, textFrame_A * 22, 165, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else if (titleSelect == 1) { spriteBatch.Draw(gfxHighScores_A, new Vector2(542, 402), new Rectangle(196, textFrame_A * 22, 196, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else if (titleSelect == 2) { spriteBatch.Draw(gfxOptions_A, new Vector2(575, 441), new Rectangle(130, textFrame_A * 22, 130, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else if (titleSelect == 3) { spriteBatch.Draw(gfxCredits_A, new Vector2(582, 480), new Rectangle(117, textFrame_A * 22, 117, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxExtras_A, new Vector2(588, 519), new Rectangle(104, textFrame_A * 22, 104, 22), new Color(255, 255, 255, (int)textAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                    }
                                }
                                else
                                {
                                    // Resting state for this layout: the selected row animates on
                                    // textFrame_A, the others stay on row 0, and the prompts step
                                    // on textFrame_F to textFrame_H.
                                    if (transition == false)
                                    {                                        
                                        // DRAW: horizontal choices
                                        if (titleSelect == 0) { spriteBatch.Draw(gfxNewGame_A, new Vector2(558, 363), new Rectangle(0, textFrame_A * 22, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxNewGame_A, new Vector2(558, 363), new Rectangle(0, 0, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 1) { spriteBatch.Draw(gfxHighScores_A, new Vector2(542, 402), new Rectangle(0, textFrame_A * 22, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxHighScores_A, new Vector2(542, 402), new Rectangle(0, 0, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 2) { spriteBatch.Draw(gfxOptions_A, new Vector2(575, 441), new Rectangle(0, textFrame_A * 22, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxOptions_A, new Vector2(575, 441), new Rectangle(0, 0, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 3) { spriteBatch.Draw(gfxCredits_A, new Vector2(582, 480), new Rectangle(0, textFrame_A * 22, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxCredits_A, new Vector2(582, 480), new Rectangle(0, 0, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 4) { spriteBatch.Draw(gfxExtras_A, new Vector2(588, 519), new Rectangle(0, textFrame_A * 22, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxExtras_A, new Vector2(588, 519), new Rectangle(0, 0, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        
                                        if (Guide.IsTrialMode == true)
                                        {
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(340, 620), new Rectangle(0, textFrame_F * 19, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(592, 620), new Rectangle(0, textFrame_G * 19, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxXPurchase, new Vector2(831, 620), new Rectangle(0, textFrame_H * 19, 129, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(340, 620), new Rectangle(0, textFrame_F * 19, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(592, 620), new Rectangle(0, textFrame_G * 19, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxBExit, new Vector2(862, 620), new Rectangle(0, textFrame_H * 19, 67, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                    }
                                    else
                                    {                                      
                                        // DRAW: animated main menu
                                        if (titleSelect == 0) { spriteBatch.Draw(gfxNewGame_B, new Vector2(558, 363), new Rectangle(0, textFrame_A * 22, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxNewGame_B, new Vector2(558, 363), new Rectangle(165, textFrame_A * 22, 165, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        // Exit state with per-row counters textFrame_A to
                                        // textFrame_E, as in the aspect-0 layout.
                                        if (titleSelect == 1) { spriteBatch.Draw(gfxHighScores_B, new Vector2(542, 402), new Rectangle(0, textFrame_B * 22, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxHighScores_B, new Vector2(542, 402), new Rectangle(196, textFrame_B * 22, 196, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 2) { spriteBatch.Draw(gfxOptions_B, new Vector2(575, 441), new Rectangle(0, textFrame_C * 22, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxOptions_B, new Vector2(575, 441), new Rectangle(130, textFrame_C * 22, 130, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 3) { spriteBatch.Draw(gfxCredits_B, new Vector2(582, 480), new Rectangle(0, textFrame_D * 22, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxCredits_B, new Vector2(582, 480), new Rectangle(117, textFrame_D * 22, 117, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }

                                        if (titleSelect == 4) { spriteBatch.Draw(gfxExtras_B, new Vector2(588, 519), new Rectangle(0, textFrame_E * 22, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }
                                        else { spriteBatch.Draw(gfxExtras_B, new Vector2(588, 519), new Rectangle(104, textFrame_E * 22, 104, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1); }                                        
                                        
                                        if (Guide.IsTrialMode == true)
                                        {
                                            // The exit prompt offsets match the entry state: 340 -
                                            // textX_A, 620 + textY_A, and 831 or 862 plus textX_B.
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(340 - textX_A, 620), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(592, 620 + textY_A), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxXPurchase, new Vector2(831 + textX_B, 620), new Rectangle(0, 0, 129, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                        else
                                        {
                                            spriteBatch.Draw(gfxDUMenu, new Vector2(340 - textX_A, 620), new Rectangle(0, 0, 87, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxASelect, new Vector2(592, 620 + textY_A), new Rectangle(0, 0, 96, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                            spriteBatch.Draw(gfxBExit, new Vector2(862 + textX_B, 620), new Rectangle(0, 0, 67, 19), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            #endregion
        }
    }
}
