/*
 * Draws one frame of the high-score screen through the shared spriteBatch: a centred dark tint
 * over gfxBuffer, a ruins backdrop scrolled left by ruinsX and faded by titleAlpha, the nine-row
 * rank table while solidToggle is set, a prompt sprite, and a table overlay faded by flameAlpha.
 * Each part has two hard-coded layouts, picked by aspectSelect being zero or any other value.
 * Every value it uses comes from fields of God that this code only reads: animation frames, fades,
 * toggles, names, scores and newScore, the rank being highlighted. As with any SpriteBatch
 * drawing, the caller must begin the batch before this call and end it afterwards.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Invasion_One
{
    public partial class God : Game
    {
        /// <summary>
        /// Issues draw calls in a fixed order: tint, silhouette and ruins, the solid table, the
        /// prompt, then the overlay. It returns nothing and assigns no field of God, so calling it
        /// twice in one frame only queues the same sprites twice. The layerDepth arguments rise
        /// from 0 for the silhouette, through 0.1 for strips and 0.2 for flames and the small
        /// figure, to 0.9 for the table and prompt and 1 for the overlay. They change the stacking
        /// only when the batch was begun with a depth-sorting mode; otherwise call order decides.
        /// </summary>
        private void DrawHighScores()
        {
         // gfxBuffer is placed at the back-buffer centre with its origin at its own centre, so it
         // stays centred whatever its size. For example, a 1280x720 back buffer and a 640x360
         // texture put its top-left corner at (320, 180). Integer division drops the half pixel on
         // odd sizes. The colour is black with alpha 160 of 255, so the texture appears as a dark,
         // part-transparent shade rather than in its own colours, at depth 0.3.
         spriteBatch.Draw(gfxBuffer, new Vector2((graphics.PreferredBackBufferWidth / 2), (graphics.PreferredBackBufferHeight / 2)), null, new Color(0, 0, 0, 160), 0, new Vector2((gfxBuffer.Width / 2), (gfxBuffer.Height / 2)), 1, SpriteEffects.None, 0.3f);
         // Zero picks the first layout, and every other value, not just one, picks the second. The
         // two branches issue the same backdrop calls in the same order, so an edit to one has to
         // be mirrored in the other.
         if (aspectSelect == 0)
         {
            // The silhouette is drawn whole, with a null source rectangle, at a fixed spot that
            // ignores ruinsX, so it does not scroll with the ruins. Its only fade is titleAlpha
            // cast to int, which drops the fraction, so 127.9 becomes 127.
            spriteBatch.Draw(gfxSilhouette, new Vector2(209, 95), null, new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0f);

            // Each ruins strip copies one 128x448 cell of the gfxRuins sheet, chosen by the source
            // X in steps of 128, to a world X minus ruinsX. As ruinsX grows, the whole row slides
            // left by the same amount: with ruinsX = 100 this strip's left edge is at -36 and the
            // next one's at 156. The sheet cell and the screen X are paired by hand in each call,
            // so moving a strip means editing both, along with any flames placed over it.
            spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 320), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // Destination X values step by 192 or 256, while each strip is 128 wide at scale 1, so
            // neighbouring strips leave gaps of 64 or 128 pixels. This strip spans 256 to 384 and
            // the next starts at 512.
            spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 320), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 320), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // Flames are 3x3-pixel cells of gfxRuins_Flame, with frame n starting at sheet X = 3n,
            // so ruinsFrame_A = 4 reads the cell at X 12. They use the same ruinsX offset as the
            // strips, so each stays pinned over the same spot of the ruins while it scrolls. This
            // cluster covers X 723 to 826 and Y 330 to 442, inside the span of the strip drawn at
            // 704, which runs from 704 to 832.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 330), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            // Because the frame field is multiplied by the 3-pixel cell width, the sheet needs 3
            // more pixels of width for every extra frame the field can take. A field value of 0
            // reads the leftmost cell.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 330), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 339), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 339), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            // Each flame reads its own frame field, A to R here, with M used by the figure further
            // down instead. Two neighbouring flames therefore show different cells whenever their
            // fields differ, and show the same cell when the fields are equal.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 339), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 346), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 346), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 346), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 346), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 355), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 355), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 378), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 387), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 387), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 410), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 426), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            // All 17 flames of this cluster are issued before the strip at 704 that they sit over.
            // In plain call order, that later strip is drawn over them wherever its pixels are
            // opaque. Only a depth-sorted batch lets the 0.2 against 0.1 depths decide the
            // stacking instead.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 442), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

            // The strip at 704 uses sheet cell 384, the fourth on the first row. The next five
            // strips continue along that row in order, up to cell 1024 at 1856.
            spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 320), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 320), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // A strip's screen position is its world X minus ruinsX. With ruinsX = 1000 this one
            // sits at 152 and covers 152 to 280, while the strip at 64 has moved to -936, fully
            // off the left edge, although it is still issued every frame.
            spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 320), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 320), new Rectangle(768, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 320), new Rectangle(896, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 320), new Rectangle(1024, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            
            // lightToggle swaps only this one strip, between sheet cell 1152 when false and 1280
            // when true. Position, depth and fade stay the same, so flipping the field from frame
            // to frame alternates the two images in place. Both branches must keep the same X, Y
            // and size, or the strip would jump when the toggle changes.
            if (lightToggle == false)
               spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 320), new Rectangle(1152, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            else spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 320), new Rectangle(1280, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            
            // The strips at 2304, 2560 and 2816 take cells 1408, 1536 and 1664 in order, so cell
            // 1280 is read only by the lightToggle branch above.
            spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 320), new Rectangle(1408, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 320), new Rectangle(1536, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 320), new Rectangle(1664, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // A second flame cluster, S to Z, hangs over the strip at 2816, which spans 2816 to
            // 2944. It covers X 2826 to 2938 and Y 499 to 602, lower on the ruins than the first
            // cluster. Unlike the first cluster, these flames are issued after the strip they sit
            // on.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 499), new Rectangle(ruinsFrame_S * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 506), new Rectangle(ruinsFrame_T * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            // As a worked case, with ruinsX = 2000 this flame is at screen X 906 and the strip at
            // 2816 is at 816, so the flame sits 90 pixels into the strip, whatever ruinsX is.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 522), new Rectangle(ruinsFrame_U * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 538), new Rectangle(ruinsFrame_V * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 547), new Rectangle(ruinsFrame_W * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 554), new Rectangle(ruinsFrame_X * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 586), new Rectangle(ruinsFrame_Y * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 602), new Rectangle(ruinsFrame_Z * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            // Flames AA to AG land over the strip at 1344, which spans 1344 to 1472, at X 1347 to
            // 1459, even though they are issued here beside the second cluster. A call's place in
            // this list affects only drawing order, not where it lands.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 451), new Rectangle(ruinsFrame_AA * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 458), new Rectangle(ruinsFrame_AB * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 467), new Rectangle(ruinsFrame_AC * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            // These seven flames span Y 451 to 515, all inside the 448-pixel-tall strip that runs
            // from 320 to 768 in this layout.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 474), new Rectangle(ruinsFrame_AD * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 483), new Rectangle(ruinsFrame_AE * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 499), new Rectangle(ruinsFrame_AF * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 515), new Rectangle(ruinsFrame_AG * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            
            // Cells 1792 and 1920 are the last two on the first sheet row. After them the code
            // moves to the second row, at source Y 448.
            spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 320), new Rectangle(1792, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 320), new Rectangle(1920, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // Source Y 448 reads the second row of gfxRuins, so the sheet must be at least 896
            // pixels tall. Since cell 1920 is also read, it must be at least 2048 wide.
            spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 320), new Rectangle(0, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // The figure is a 14x13 cell of gfxRuins_Coward, with frame n at sheet X = 14n. At Y
            // 307 its 13-pixel height ends exactly at the strip tops at 320, over the strip at
            // 3520, which spans 3520 to 3648. Like the flames it uses depth 0.2, but it is issued
            // between two strips, after the one it stands on.
            spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 307), new Rectangle(ruinsFrame_M * 14, 0, 14, 13), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 320), new Rectangle(128, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // From here the opening is repeated 3840 pixels further right. Strips at 3904 to 4992
            // reuse cells 0 to 640 exactly as the strips at 64 to 1152 do, and the flames below
            // sit at the first cluster's X plus 3840, with the same Y and frame fields. So the
            // world from 3840 to 5120 looks like the world from 0 to 1280, and a view at ruinsX =
            // 3840 + d matches the view at ruinsX = d wherever the screen stays inside that range.
            spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 320), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 320), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 320), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 320), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // These flames reuse fields A to R, so in any one call each shows the same cell as its
            // partner 3840 pixels to the left.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 330), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 330), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 339), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 339), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 339), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 346), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 346), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 346), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 346), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 355), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 355), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 378), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 387), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 387), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 410), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 426), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 442), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

            // The last two strips end at world X 5120, which is 4992 + 128. Nothing is drawn
            // further right, so once ruinsX exceeds 5120 no part of the backdrop reaches the
            // screen.
            spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 320), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 320), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
         }
         else
         {
            // This layout repeats the first one call for call, with the same X values, cells and
            // frame fields. Every backdrop Y is 48 less, and the silhouette moves to (337, 71).
            spriteBatch.Draw(gfxSilhouette, new Vector2(337, 71), null, new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0f);

            // Strip tops sit at 272 instead of 320. With 448-pixel cells, the strips reach down to
            // 720 here and to 768 in the first layout.
            spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 272), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 272), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 272), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // Each flame keeps its first-layout X, with Y 48 less, so this cluster spans Y 282 to
            // 394.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 282), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 282), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            // For example, flame C moves from Y 339 in the first layout to 291 here, while its X
            // of 730 and its frame field stay the same.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 291), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 291), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 291), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 298), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 298), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 298), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 298), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 307), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 307), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 330), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 339), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 339), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 362), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 378), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 394), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            
            // The cell sequence matches the first layout, running from 384 through 1024 at the
            // same world X values.
            spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 272), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 272), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 272), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 272), new Rectangle(768, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 272), new Rectangle(896, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 272), new Rectangle(1024, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            
            // The lightToggle swap matches the first layout: cell 1152 when false and cell 1280
            // when true, now at Y 272.
            if (lightToggle == false)
               spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 272), new Rectangle(1152, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            else spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 272), new Rectangle(1280, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            
            spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 272), new Rectangle(1408, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 272), new Rectangle(1536, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 272), new Rectangle(1664, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // The S to Z flames now span Y 451 to 554, still over the strip at 2816.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 451), new Rectangle(ruinsFrame_S * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 458), new Rectangle(ruinsFrame_T * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 474), new Rectangle(ruinsFrame_U * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 490), new Rectangle(ruinsFrame_V * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 499), new Rectangle(ruinsFrame_W * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 506), new Rectangle(ruinsFrame_X * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 538), new Rectangle(ruinsFrame_Y * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 554), new Rectangle(ruinsFrame_Z * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            // AA to AG now span Y 403 to 467, over the strip at 1344.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 403), new Rectangle(ruinsFrame_AA * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 410), new Rectangle(ruinsFrame_AB * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 419), new Rectangle(ruinsFrame_AC * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 426), new Rectangle(ruinsFrame_AD * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 435), new Rectangle(ruinsFrame_AE * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 451), new Rectangle(ruinsFrame_AF * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 467), new Rectangle(ruinsFrame_AG * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            
            // Cells 1792 and 1920, then the second sheet row at source Y 448, follow in the same
            // order as in the first layout.
            spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 272), new Rectangle(1792, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 272), new Rectangle(1920, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 272), new Rectangle(0, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // At Y 259 the figure's 13-pixel height again ends exactly at the strip tops, here at
            // 272.
            spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 259), new Rectangle(ruinsFrame_M * 14, 0, 14, 13), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 272), new Rectangle(128, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // This is the 3840-pixel repeat of the opening, with cells 0 to 640 as in the first
            // layout.
            spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 272), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 272), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 272), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 272), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            // The flame copies sit at the first cluster's X plus 3840, with Y 282 to 394 and
            // fields A to R.
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 282), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 282), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 291), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 291), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 291), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 298), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 298), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 298), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 298), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 307), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 307), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 330), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 339), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 339), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 362), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 378), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);
            spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 394), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.2f);

            // As in the first layout, the final strips end at world X 5120.
            spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 272), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
            spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 272), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
         }

         // The solid table (heading, column titles and nine ranked rows) is drawn only while
         // solidToggle is true. While it is false, any table on screen comes from the flameAlpha
         // overlay further down.
         if (solidToggle == true)
         {
            // The table also splits on aspectSelect being zero or any other value. The second
            // layout shifts every table element 128 pixels right and 10 pixels up.
            if (aspectSelect == 0)
               {
                  // The heading is a 392x47 cell of gfxHighScores_48 at sheet X 0, with its row
                  // picked by flameFrame: flameFrame = 3 reads the band starting at Y 141. Every
                  // table sprite below uses flameFrame the same way, with 22-pixel rows, so they
                  // all animate in step, and each sheet needs as many rows as flameFrame can
                  // reach.
                  spriteBatch.Draw(gfxHighScores_48, new Vector2(316, 128), new Rectangle(0, flameFrame * 47, 392, 47), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                  // The column titles use the left cell of their sheet, at X 0. The overlay reads
                  // the cell just to its right, at an X equal to the width (81, 102 or 91). These
                  // widths must match the art, or part of a neighbouring cell would show.
                  spriteBatch.Draw(gfxRank, new Vector2(259, 214), new Rectangle(0, flameFrame * 22, 81, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                  spriteBatch.Draw(gfxPlayer, new Vector2(461, 214), new Rectangle(0, flameFrame * 22, 102, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                  spriteBatch.Draw(gfxScore, new Vector2(684, 214), new Rectangle(0, flameFrame * 22, 91, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
            
                  // newScore is compared as a string against "1st" through "9th". Only the row
                  // whose label equals it takes the highlighted look, so at most one row is
                  // highlighted, and a value such as "10th" leaves all nine rows grey.
                  if (newScore == "1st")
                  {
                     // The highlighted rank sprite reads the right-hand cell, whose X equals the
                     // 38-pixel width; the grey branch reads X 0 from the same row. The name and
                     // score take nameColor and scoreColor here instead of gray.
                     spriteBatch.Draw(gfx1st, new Vector2(280, 253), new Rectangle(38, flameFrame * 22, 38, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     // The name is centred on X 511: the origin is half of MeasureString's width
                     // and is subtracted from the position, so a name measuring 120 pixels starts
                     // at 451 and ends at 571. The Y origin is 0, so 245 is the top of the text
                     // line.
                     spriteBatch.DrawString(fontMiramonte_24, name_1st, new Vector2(511, 245), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_1st).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     // The score is shown as its ToString text plus a percent sign, so a score
                     // whose text is "87" shows as "87%". The same string is built once for
                     // measuring and once for drawing, so the measured width matches the drawn
                     // text and it stays centred on X 729.
                     spriteBatch.DrawString(fontMiramonte_24, score_1st.ToString() + "%", new Vector2(729, 245), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_1st.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     // Non-matching rows draw the left rank cell with grey text. The rank sprite
                     // itself keeps Color.White, so only the name and score are greyed.
                     spriteBatch.Draw(gfx1st, new Vector2(280, 253), new Rectangle(0, flameFrame * 22, 38, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_1st, new Vector2(511, 245), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_1st).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_1st.ToString() + "%", new Vector2(729, 245), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_1st.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  // Rows are 39 pixels apart. The rank sprites run from Y 253, 292 and 331 down to
                  // 565, and the text sits 8 pixels higher, from 245, 284 and 323 down to 557.
                  if (newScore == "2nd")
                  {
                     spriteBatch.Draw(gfx2nd, new Vector2(275, 292), new Rectangle(49, flameFrame * 22, 49, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     // The rank sprites' X values differ with their widths, so that each centre
                     // lands within a pixel of X 299. For example, 1st at 280 plus half of 38
                     // gives 299, and 2nd, the widest at 49, starts at 275 and centres at 299.5.
                     spriteBatch.DrawString(fontMiramonte_24, name_2nd, new Vector2(511, 284), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_2nd).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     // Highlighted text uses nameColor and scoreColor exactly as they are, alpha
                     // included, whereas the overlay keeps only their red, green and blue.
                     spriteBatch.DrawString(fontMiramonte_24, score_2nd.ToString() + "%", new Vector2(729, 284), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_2nd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx2nd, new Vector2(275, 292), new Rectangle(0, flameFrame * 22, 49, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_2nd, new Vector2(511, 284), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_2nd).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_2nd.ToString() + "%", new Vector2(729, 284), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_2nd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  // 3rd cells are 43 wide and start at 278, giving a centre of 299.5; the
                  // highlighted cell is read at sheet X 43.
                  if (newScore == "3rd")
                  {
                     spriteBatch.Draw(gfx3rd, new Vector2(278, 331), new Rectangle(43, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_3rd, new Vector2(511, 323), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_3rd).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_3rd.ToString() + "%", new Vector2(729, 323), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_3rd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx3rd, new Vector2(278, 331), new Rectangle(0, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_3rd, new Vector2(511, 323), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_3rd).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_3rd.ToString() + "%", new Vector2(729, 323), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_3rd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  // 4th cells are 44 wide, so the highlighted cell is read at sheet X 44 and the
                  // sprite starts at 277, centring on 299.
                  if (newScore == "4th")
                  {
                     spriteBatch.Draw(gfx4th, new Vector2(277, 370), new Rectangle(44, flameFrame * 22, 44, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_4th, new Vector2(511, 362), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_4th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_4th.ToString() + "%", new Vector2(729, 362), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_4th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx4th, new Vector2(277, 370), new Rectangle(0, flameFrame * 22, 44, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_4th, new Vector2(511, 362), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_4th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_4th.ToString() + "%", new Vector2(729, 362), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_4th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  // 5th cells are 42 wide, the narrowest after 1st's 38, and start at 278,
                  // centring on 299.
                  if (newScore == "5th")
                  {
                     spriteBatch.Draw(gfx5th, new Vector2(278, 409), new Rectangle(42, flameFrame * 22, 42, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_5th, new Vector2(511, 401), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_5th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_5th.ToString() + "%", new Vector2(729, 401), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_5th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx5th, new Vector2(278, 409), new Rectangle(0, flameFrame * 22, 42, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_5th, new Vector2(511, 401), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_5th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_5th.ToString() + "%", new Vector2(729, 401), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_5th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  // 6th to 9th share a 43-pixel cell width. 6th starts at 277 and the rest at 278,
                  // giving centres of 298.5 and 299.5.
                  if (newScore == "6th")
                  {
                     spriteBatch.Draw(gfx6th, new Vector2(277, 448), new Rectangle(43, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_6th, new Vector2(511, 440), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_6th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_6th.ToString() + "%", new Vector2(729, 440), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_6th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx6th, new Vector2(277, 448), new Rectangle(0, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_6th, new Vector2(511, 440), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_6th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_6th.ToString() + "%", new Vector2(729, 440), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_6th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  if (newScore == "7th")
                  {
                     spriteBatch.Draw(gfx7th, new Vector2(278, 487), new Rectangle(43, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_7th, new Vector2(511, 479), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_7th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_7th.ToString() + "%", new Vector2(729, 479), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_7th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx7th, new Vector2(278, 487), new Rectangle(0, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_7th, new Vector2(511, 479), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_7th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_7th.ToString() + "%", new Vector2(729, 479), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_7th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  if (newScore == "8th")
                  {
                     spriteBatch.Draw(gfx8th, new Vector2(278, 526), new Rectangle(43, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_8th, new Vector2(511, 518), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_8th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_8th.ToString() + "%", new Vector2(729, 518), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_8th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx8th, new Vector2(278, 526), new Rectangle(0, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_8th, new Vector2(511, 518), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_8th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_8th.ToString() + "%", new Vector2(729, 518), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_8th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  // The ninth row is the last one drawn, with its rank sprite at Y 565 and its
                  // text at 557; no tenth row is drawn.
                  if (newScore == "9th")
                  {
                     spriteBatch.Draw(gfx9th, new Vector2(278, 565), new Rectangle(43, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_9th, new Vector2(511, 557), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_9th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_9th.ToString() + "%", new Vector2(729, 557), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_9th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx9th, new Vector2(278, 565), new Rectangle(0, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_9th, new Vector2(511, 557), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_9th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_9th.ToString() + "%", new Vector2(729, 557), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_9th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
               }
               else
               {
                  // This is the same nine-row table shifted 128 right and 10 up: the heading at
                  // (444, 118), names centred on 639, scores on 857, and rank-sprite centres near
                  // X 427.
                  spriteBatch.Draw(gfxHighScores_48, new Vector2(444, 118), new Rectangle(0, flameFrame * 47, 392, 47), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                  spriteBatch.Draw(gfxRank, new Vector2(387, 204), new Rectangle(0, flameFrame * 22, 81, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                  spriteBatch.Draw(gfxPlayer, new Vector2(589, 204), new Rectangle(0, flameFrame * 22, 102, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                  spriteBatch.Draw(gfxScore, new Vector2(812, 204), new Rectangle(0, flameFrame * 22, 91, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
            
                  // newScore matching works exactly as in the first layout; only the positions
                  // differ.
                  if (newScore == "1st")
                  {
                     spriteBatch.Draw(gfx1st, new Vector2(408, 243), new Rectangle(38, flameFrame * 22, 38, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_1st, new Vector2(639, 235), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_1st).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_1st.ToString() + "%", new Vector2(857, 235), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_1st.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx1st, new Vector2(408, 243), new Rectangle(0, flameFrame * 22, 38, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_1st, new Vector2(639, 235), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_1st).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_1st.ToString() + "%", new Vector2(857, 235), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_1st.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  if (newScore == "2nd")
                  {
                     spriteBatch.Draw(gfx2nd, new Vector2(403, 282), new Rectangle(49, flameFrame * 22, 49, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     // Text rows in this layout run from Y 235 to 547, each 10 above its
                     // first-layout position.
                     spriteBatch.DrawString(fontMiramonte_24, name_2nd, new Vector2(639, 274), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_2nd).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_2nd.ToString() + "%", new Vector2(857, 274), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_2nd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx2nd, new Vector2(403, 282), new Rectangle(0, flameFrame * 22, 49, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_2nd, new Vector2(639, 274), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_2nd).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_2nd.ToString() + "%", new Vector2(857, 274), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_2nd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  if (newScore == "3rd")
                  {
                     spriteBatch.Draw(gfx3rd, new Vector2(406, 321), new Rectangle(43, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_3rd, new Vector2(639, 313), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_3rd).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_3rd.ToString() + "%", new Vector2(857, 313), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_3rd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx3rd, new Vector2(406, 321), new Rectangle(0, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_3rd, new Vector2(639, 313), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_3rd).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_3rd.ToString() + "%", new Vector2(857, 313), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_3rd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  if (newScore == "4th")
                  {
                     spriteBatch.Draw(gfx4th, new Vector2(405, 360), new Rectangle(44, flameFrame * 22, 44, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_4th, new Vector2(639, 352), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_4th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_4th.ToString() + "%", new Vector2(857, 352), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_4th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx4th, new Vector2(405, 360), new Rectangle(0, flameFrame * 22, 44, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_4th, new Vector2(639, 352), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_4th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_4th.ToString() + "%", new Vector2(857, 352), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_4th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  if (newScore == "5th")
                  {
                     spriteBatch.Draw(gfx5th, new Vector2(406, 399), new Rectangle(42, flameFrame * 22, 42, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_5th, new Vector2(639, 391), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_5th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_5th.ToString() + "%", new Vector2(857, 391), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_5th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx5th, new Vector2(406, 399), new Rectangle(0, flameFrame * 22, 42, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_5th, new Vector2(639, 391), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_5th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_5th.ToString() + "%", new Vector2(857, 391), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_5th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  if (newScore == "6th")
                  {
                     spriteBatch.Draw(gfx6th, new Vector2(405, 438), new Rectangle(43, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_6th, new Vector2(639, 430), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_6th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_6th.ToString() + "%", new Vector2(857, 430), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_6th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx6th, new Vector2(405, 438), new Rectangle(0, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_6th, new Vector2(639, 430), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_6th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_6th.ToString() + "%", new Vector2(857, 430), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_6th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  if (newScore == "7th")
                  {
                     spriteBatch.Draw(gfx7th, new Vector2(406, 477), new Rectangle(43, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_7th, new Vector2(639, 469), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_7th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_7th.ToString() + "%", new Vector2(857, 469), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_7th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx7th, new Vector2(406, 477), new Rectangle(0, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_7th, new Vector2(639, 469), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_7th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_7th.ToString() + "%", new Vector2(857, 469), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_7th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  if (newScore == "8th")
                  {
                     spriteBatch.Draw(gfx8th, new Vector2(406, 516), new Rectangle(43, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_8th, new Vector2(639, 508), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_8th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_8th.ToString() + "%", new Vector2(857, 508), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_8th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx8th, new Vector2(406, 516), new Rectangle(0, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_8th, new Vector2(639, 508), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_8th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_8th.ToString() + "%", new Vector2(857, 508), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_8th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }

                  // The last row in this layout puts its sprite at Y 555 and its text at 547.
                  if (newScore == "9th")
                  {
                     spriteBatch.Draw(gfx9th, new Vector2(406, 555), new Rectangle(43, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_9th, new Vector2(639, 547), nameColor, 0, new Vector2(fontMiramonte_24.MeasureString(name_9th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_9th.ToString() + "%", new Vector2(857, 547), scoreColor, 0, new Vector2(fontMiramonte_24.MeasureString(score_9th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
                  else
                  {
                     spriteBatch.Draw(gfx9th, new Vector2(406, 555), new Rectangle(0, flameFrame * 22, 43, 22), Color.White, 0, Vector2.Zero, 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, name_9th, new Vector2(639, 547), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(name_9th).X / 2, 0), 1, SpriteEffects.None, 0.9f);
                     spriteBatch.DrawString(fontMiramonte_24, score_9th.ToString() + "%", new Vector2(857, 547), Color.Gray, 0, new Vector2(fontMiramonte_24.MeasureString(score_9th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 0.9f);
                  }
               }
         }

         // The prompt sprite gfxBTitle uses 78x19 cells and is drawn whatever solidToggle holds.
         // Its X is 473 in the first layout and 601 in the second, 128 apart, and its base Y is
         // 663 or 620.
         if (aspectSelect == 0)
         {
            // There are three cases, in order. While textY_A is positive, the cell at source Y 0
            // is drawn textY_A below the base, e.g. 663 + 20 = 683. Otherwise, if incoming and
            // flameToggle are true and flameAlpha is exactly 0, the base gets the cell at
            // flameFrame * 19 + 19, so flameFrame 2 reads Y 57, one row past flameFrame's own. In
            // every other case the Y-0 cell is drawn at the base plus textY_A, which is then zero
            // or negative, so it can sit above the base.
            if (textY_A > 0)
               spriteBatch.Draw(gfxBTitle, new Vector2(473, 663 + textY_A), new Rectangle(0, 0, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
            else if (incoming == true && flameAlpha == 0 && flameToggle == true)
               spriteBatch.Draw(gfxBTitle, new Vector2(473, 663), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
            else
               spriteBatch.Draw(gfxBTitle, new Vector2(473, 663 + textY_A), new Rectangle(0, 0, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
         }
         else
         {
            // The same three cases apply in the second layout, with the base at (601, 620).
            if (textY_A > 0)
               spriteBatch.Draw(gfxBTitle, new Vector2(601, 620 + textY_A), new Rectangle(0, 0, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
            else if (incoming == true && flameAlpha == 0 && flameToggle == true)
               spriteBatch.Draw(gfxBTitle, new Vector2(601, 620), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
            else
               spriteBatch.Draw(gfxBTitle, new Vector2(601, 620 + textY_A), new Rectangle(0, 0, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
         }
            
         // The overlay is drawn whenever flameAlpha > 0, whether solidToggle is true or false and
         // whatever newScore holds. Every row uses the highlighted sprite column and the
         // nameColor/scoreColor RGB, so grey rows of the solid table also get highlight colours
         // here. The overlay is issued after the table, so it lands over it in call order. In a
         // depth-sorted batch, the 1 against 0.9 depths decide the stacking instead.
         if (flameAlpha > 0)
         {
            // The overlay also splits on aspectSelect being zero or any other value, using the
            // same positions as the solid table in each layout, so each overlay item lands exactly
            // on its solid counterpart.
            if (aspectSelect == 0)
               {
                  // The heading reads the same cell at X 0 as the solid heading, so the overlay
                  // heading differs from it only in transparency.
                  spriteBatch.Draw(gfxHighScores_48, new Vector2(316, 128), new Rectangle(0, flameFrame * 47, 392, 47), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  // Column titles here read the right-hand cells, at X 81, 102 and 91, which the
                  // solid table never uses for titles.
                  spriteBatch.Draw(gfxRank, new Vector2(259, 214), new Rectangle(81, flameFrame * 22, 81, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfxPlayer, new Vector2(461, 214), new Rectangle(102, flameFrame * 22, 102, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfxScore, new Vector2(684, 214), new Rectangle(91, flameFrame * 22, 91, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  // The rank sprites read the same right-hand cells that the solid table uses only
                  // for the row matching newScore.
                  spriteBatch.Draw(gfx1st, new Vector2(280, 253), new Rectangle(38, flameFrame * 22, 38, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  // The text colour keeps nameColor's red, green and blue and replaces its alpha
                  // with flameAlpha cast to int, so whatever alpha nameColor holds is ignored
                  // here. scoreColor is treated the same way.
                  spriteBatch.DrawString(fontMiramonte_24, name_1st, new Vector2(511, 245), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_1st).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_1st.ToString() + "%", new Vector2(729, 245), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_1st.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx2nd, new Vector2(275, 292), new Rectangle(49, flameFrame * 22, 49, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_2nd, new Vector2(511, 284), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_2nd).X / 2, 0), 1, SpriteEffects.None, 1);
                  // Scores are rebuilt and measured just as in the solid table, so the overlay
                  // text is centred on X 729 with the same width as the solid text beneath it.
                  spriteBatch.DrawString(fontMiramonte_24, score_2nd.ToString() + "%", new Vector2(729, 284), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_2nd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx3rd, new Vector2(278, 331), new Rectangle(43, flameFrame * 22, 43, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_3rd, new Vector2(511, 323), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_3rd).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_3rd.ToString() + "%", new Vector2(729, 323), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_3rd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx4th, new Vector2(277, 370), new Rectangle(44, flameFrame * 22, 44, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_4th, new Vector2(511, 362), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_4th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_4th.ToString() + "%", new Vector2(729, 362), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_4th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx5th, new Vector2(278, 409), new Rectangle(42, flameFrame * 22, 42, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_5th, new Vector2(511, 401), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_5th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_5th.ToString() + "%", new Vector2(729, 401), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_5th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx6th, new Vector2(277, 448), new Rectangle(43, flameFrame * 22, 43, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_6th, new Vector2(511, 440), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_6th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_6th.ToString() + "%", new Vector2(729, 440), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_6th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx7th, new Vector2(278, 487), new Rectangle(43, flameFrame * 22, 43, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_7th, new Vector2(511, 479), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_7th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_7th.ToString() + "%", new Vector2(729, 479), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_7th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx8th, new Vector2(278, 526), new Rectangle(43, flameFrame * 22, 43, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_8th, new Vector2(511, 518), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_8th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_8th.ToString() + "%", new Vector2(729, 518), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_8th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  // The ninth row uses the same Y values of 565 and 557 as the solid table's ninth
                  // row.
                  spriteBatch.Draw(gfx9th, new Vector2(278, 565), new Rectangle(43, flameFrame * 22, 43, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_9th, new Vector2(511, 557), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_9th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_9th.ToString() + "%", new Vector2(729, 557), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_9th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
               }
               else
               {
                  // In the second-layout overlay, every item takes its second-layout table
                  // position, 128 pixels right of and 10 pixels above the first-layout position.
                  spriteBatch.Draw(gfxHighScores_48, new Vector2(444, 118), new Rectangle(0, flameFrame * 47, 392, 47), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfxRank, new Vector2(387, 204), new Rectangle(81, flameFrame * 22, 81, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfxPlayer, new Vector2(589, 204), new Rectangle(102, flameFrame * 22, 102, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfxScore, new Vector2(812, 204), new Rectangle(91, flameFrame * 22, 91, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  // Rank-sprite positions repeat the solid second layout, e.g. 1st at (408, 243)
                  // with the right-hand cell at sheet X 38.
                  spriteBatch.Draw(gfx1st, new Vector2(408, 243), new Rectangle(38, flameFrame * 22, 38, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_1st, new Vector2(639, 235), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_1st).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_1st.ToString() + "%", new Vector2(857, 235), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_1st.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx2nd, new Vector2(403, 282), new Rectangle(49, flameFrame * 22, 49, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_2nd, new Vector2(639, 274), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_2nd).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_2nd.ToString() + "%", new Vector2(857, 274), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_2nd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx3rd, new Vector2(406, 321), new Rectangle(43, flameFrame * 22, 43, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_3rd, new Vector2(639, 313), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_3rd).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_3rd.ToString() + "%", new Vector2(857, 313), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_3rd.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx4th, new Vector2(405, 360), new Rectangle(44, flameFrame * 22, 44, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_4th, new Vector2(639, 352), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_4th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_4th.ToString() + "%", new Vector2(857, 352), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_4th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx5th, new Vector2(406, 399), new Rectangle(42, flameFrame * 22, 42, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_5th, new Vector2(639, 391), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_5th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_5th.ToString() + "%", new Vector2(857, 391), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_5th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx6th, new Vector2(405, 438), new Rectangle(43, flameFrame * 22, 43, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_6th, new Vector2(639, 430), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_6th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_6th.ToString() + "%", new Vector2(857, 430), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_6th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx7th, new Vector2(406, 477), new Rectangle(43, flameFrame * 22, 43, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_7th, new Vector2(639, 469), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_7th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_7th.ToString() + "%", new Vector2(857, 469), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_7th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.Draw(gfx8th, new Vector2(406, 516), new Rectangle(43, flameFrame * 22, 43, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_8th, new Vector2(639, 508), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_8th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_8th.ToString() + "%", new Vector2(857, 508), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_8th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
                  // This is the last overlay row, matching the solid ninth row at Y 555 and 547.
                  spriteBatch.Draw(gfx9th, new Vector2(406, 555), new Rectangle(43, flameFrame * 22, 43, 22), new Color(255, 255, 255, (int)flameAlpha), 0, Vector2.Zero, 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, name_9th, new Vector2(639, 547), new Color(nameColor.R, nameColor.G, nameColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(name_9th).X / 2, 0), 1, SpriteEffects.None, 1);
                  spriteBatch.DrawString(fontMiramonte_24, score_9th.ToString() + "%", new Vector2(857, 547), new Color(scoreColor.R, scoreColor.G, scoreColor.B, (int)flameAlpha), 0, new Vector2(fontMiramonte_24.MeasureString(score_9th.ToString() + "%").X / 2, 0), 1, SpriteEffects.None, 1);
               }
         }
      }
   }
}
