/*
 * Renders one frame of the options screen by issuing SpriteBatch draws in four stages. First comes
 * a dimming panel, then a scrolling ruins backdrop with flickering flame sprites, then the option
 * widgets, and last a flame overlay over those widgets. Every choice is read from shared fields of
 * God. aspectSelect picks one of two hard-coded layouts, optionsSelect picks which of three rows
 * animates, optionsToggle marks a row as being adjusted, and bgmVolume and sfxVolume place the
 * slider markers. Counters such as flameFrame, repairFrame, ruinsX and the ruinsFrame_ fields only
 * pick source rectangles or offsets, and the method writes to no field. It calls Draw without
 * Begin or End, so it has to run while spriteBatch is between Begin and End.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;


namespace Invasion_One
{
    public partial class God : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Draws three option rows: display style, background music volume and sound effect volume.
        /// Each row is drawn twice, once as solid art and once in the flame overlay, followed by a
        /// description line and button prompts for the current row. Every position is a literal
        /// pixel coordinate repeated per layout and per pass, so moving a widget means editing its
        /// solid copy and its overlay copy in the matching aspect branch.
        /// </summary>
        private void DrawOptions()
        {
            // Centres gfxBuffer on the back buffer. The position is half the preferred back-buffer
            // size and the origin is half the texture size, so the texture's midpoint lands on the
            // screen's midpoint. All four halvings are integer divisions, so a width of 1281 gives
            // 640. The zero RGB tint turns every texel black, and alpha 160 of 255 lets part of
            // what is beneath show through. The layer depths used throughout this method reorder
            // draws only under a depth-sorting SpriteSortMode; otherwise call order alone decides
            // what lands on top.
            spriteBatch.Draw(gfxBuffer, new Vector2(graphics.PreferredBackBufferWidth/2, graphics.PreferredBackBufferHeight/2), null, new Color(0,0,0,160), 0f, new Vector2(gfxBuffer.Width/2, gfxBuffer.Height/2), 1f, SpriteEffects.None, 0.3f);

/// DRAW THE RUINS!

            if(aspectSelect == 0)
            {
                // aspectSelect 0 picks the standard layout; every other value picks the widescreen
                // one. Every backdrop piece takes the same titleAlpha, so the silhouette, ruins,
                // flames and figure fade together. A piece given its own alpha would fade out of
                // step.
                spriteBatch.Draw(gfxSilhouette, new Vector2(209, 95), null, new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);

                // Each ruins piece is a 128×448 column cut from gfxRuins and placed at a fixed
                // world x minus ruinsX, so raising ruinsX slides the whole strip left. With ruinsX
                // = 100 this piece's left edge sits at 64 − 100 = −36, partly past the left side.
                // Every flame and the small figure subtract ruinsX the same way, which keeps them
                // pinned to their pieces; the silhouette uses a fixed position and does not
                // scroll.
                spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 320), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // Piece x positions step by 192 or 256 while each piece is 128 wide, so no two
                // pieces overlap and each is followed by a gap of 64 or 128 pixels. The piece at
                // 64 covers 64–191, so nothing of the ruins covers 192–255 before this one. Source
                // columns advance by 128 along the sheet in step with the placements, so adding a
                // piece means choosing both a world x and a sheet column.
                spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 320), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 320), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // Flames are 3×3 cells on gfxRuins_Flame, and each flame's cell is its own
                // ruinsFrame_ field times 3, so ruinsFrame_A = 2 reads source x 6. Separate
                // counters let the flames flicker out of step with each other. This cluster lies
                // inside the span 704–831 of the piece issued right after it. It is the only
                // cluster issued before its piece, so without depth sorting that piece is drawn
                // later than these flames.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 330), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 330), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 339), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                // Flames in this cluster share rows in pairs and triples (y 339, 346, 355), so
                // several adjacent cells flicker side by side at one height while each keeps its
                // own counter.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 339), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 339), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 346), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 346), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 346), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 346), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 355), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 355), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 378), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                // The counter letters jump from L to N here. ruinsFrame_M drives the small figure
                // further along the strip, so reusing M for a flame would tie that flame to the
                // figure's animation.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 387), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 387), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 410), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 426), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                // Last flame of the opening cluster; with y 442 it sits 122 pixels below the
                // piece's top edge at 320, still well inside the piece's 448-pixel height.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 442), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Drawn after the cluster above, this piece covers world x 704–831, which contains
                // every flame of that cluster, from 723 up to 826 + 3 = 829.
                spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 320), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 320), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 320), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // The piece at 1344 (span 1344–1471) carries the AA–AG flame cluster, but those
                // flames are issued much later, after the block around 2816.
                spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 320), new Rectangle(768, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 320), new Rectangle(896, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 320), new Rectangle(1024, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

               // lightToggle swaps the piece at world x 2048 between sheet columns 1152 and 1280
               // without moving it, so flipping the flag makes that one piece alternate between
               // two pictures. No other piece reads the flag.
               if(lightToggle == false)
                    spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 320), new Rectangle(1152, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                else
                    spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 320), new Rectangle(1280, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);


                // The strip continues at the usual 192/256 steps; the sheet's first row is used in
                // order through x 1664 here.
                spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 320), new Rectangle(1408, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 320), new Rectangle(1536, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 320), new Rectangle(1664, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // Second flame cluster, counters S through Z, inside the piece at 2816 (span
                // 2816–2943). It reaches further down that piece, y 499 to 602, than the opening
                // cluster. It is issued after its piece, so by call order it ends up on top.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 499), new Rectangle(ruinsFrame_S * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 506), new Rectangle(ruinsFrame_T * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 522), new Rectangle(ruinsFrame_U * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 538), new Rectangle(ruinsFrame_V * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 547), new Rectangle(ruinsFrame_W * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 554), new Rectangle(ruinsFrame_X * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 586), new Rectangle(ruinsFrame_Y * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 602), new Rectangle(ruinsFrame_Z * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Cluster AA–AG belongs to the piece at 1344 (span 1344–1471) even though it is
                // issued after the 2816 block. Each draw carries its own world x, so where a call
                // sits in the sequence moves nothing on screen and matters only for overlap when
                // depths are not sorted.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 451), new Rectangle(ruinsFrame_AA * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 458), new Rectangle(ruinsFrame_AB * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 467), new Rectangle(ruinsFrame_AC * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 474), new Rectangle(ruinsFrame_AD * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 483), new Rectangle(ruinsFrame_AE * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 499), new Rectangle(ruinsFrame_AF * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 515), new Rectangle(ruinsFrame_AG * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // The pieces at 3008 and 3264 use the last two columns of the sheet's first row, x
                // 1792 and 1920.
                spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 320), new Rectangle(1792, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 320), new Rectangle(1920, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // These two pieces come from the sheet's second row, source y 448, one full piece
                // height below the first. The first row ends at column 1920, so the strip
                // continues by dropping to y 448 and starting again at x 0.
                spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 320), new Rectangle(0, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // The figure uses 14×13 cells on gfxRuins_Coward, picked by ruinsFrame_M × 14, so
                // frame 3 reads source x 42. It sits at world (3580, 307), inside the span of the
                // piece at 3520 (3520–3647), and its 13 rows end at y 319, one row above that
                // piece's top edge at 320.
                spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 307), new Rectangle(ruinsFrame_M * 14, 0, 14, 13), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Second and last piece from the sheet's second row, at 3712, 192 after the one at
                // 3520.
                spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 320), new Rectangle(128, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // From here the first six pieces repeat. World x 3904, 4096, 4352, 4544, 4800 and
                // 4992 are the opening x values 64, 256, 512, 704, 960 and 1152 plus 3840, with
                // the same source rectangles. At ruinsX = 3840 + d they land exactly where the
                // opening pieces land at ruinsX = d. Changing an opening piece without changing
                // its copy breaks that match.
                spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 320), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 320), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 320), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 320), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // The repeated cluster reuses counters A through R, again without M, at the
                // opening cluster's positions plus 3840 (723 becomes 4563). Both copies therefore
                // show the same frame on every call and flicker in lockstep. Here the cluster is
                // issued after its piece at 4544, the reverse of the opening copy.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 330), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 330), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 339), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 339), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 339), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 346), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 346), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 346), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 346), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 355), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 355), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                // Matches the opening cluster's L flame at 778 + 3840 = 4618, same y 378.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 378), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 387), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 387), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 410), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 426), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 442), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Copy of the opening piece at 960, shifted by 3840 like the rest of the tail.
                spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 320), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // This last piece spans 4992–5119, the right end of the strip; nothing of the
                // ruins is drawn beyond world x 5120 in either layout.
                spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 320), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
            }
            else
            {
                // The widescreen silhouette sits at (337, 71), 128 to the right of and 24 above
                // the standard (209, 95). Unlike the ruins, it moves sideways between layouts.
                spriteBatch.Draw(gfxSilhouette, new Vector2(337, 71), null, new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0f);

                // Widescreen ruins keep every world x from the standard branch and rise 48 pixels:
                // pieces go from y 320 to 272, flames from 330 to 282 and so on, and the figure
                // from 307 to 259. Any position changed in one branch needs the same change in the
                // other, with y 48 smaller in this one.
                spriteBatch.Draw(gfxRuins, new Vector2(64 - ruinsX, 272), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(256 - ruinsX, 272), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(512 - ruinsX, 272), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // Same flame counters and cells as the standard branch, so both layouts show
                // identical flicker; only y differs, by 48.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(723 - ruinsX, 282), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 282), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 291), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 291), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 291), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(730 - ruinsX, 298), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 298), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 298), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 298), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(762 - ruinsX, 307), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(803 - ruinsX, 307), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(778 - ruinsX, 330), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(755 - ruinsX, 339), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(810 - ruinsX, 339), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(771 - ruinsX, 362), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(826 - ruinsX, 378), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(746 - ruinsX, 394), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins, new Vector2(704 - ruinsX, 272), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(960 - ruinsX, 272), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1152 - ruinsX, 272), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1344 - ruinsX, 272), new Rectangle(768, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1600 - ruinsX, 272), new Rectangle(896, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(1856 - ruinsX, 272), new Rectangle(1024, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);

                // This branch tests lightToggle separately from the standard one, with the same
                // two source columns, so both branches show the same picture for a given flag
                // value.
                if(lightToggle == false)
                    spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 272), new Rectangle(1152, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                else
                    spriteBatch.Draw(gfxRuins, new Vector2(2048 - ruinsX, 272), new Rectangle(1280, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);


                spriteBatch.Draw(gfxRuins, new Vector2(2304 - ruinsX, 272), new Rectangle(1408, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(2560 - ruinsX, 272), new Rectangle(1536, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(2816 - ruinsX, 272), new Rectangle(1664, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // The S–Z cluster keeps its spacing relative to the piece at 2816, 451 − 272 = 179
                // below the top edge, as in the standard branch (499 − 320).
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2826 - ruinsX, 451), new Rectangle(ruinsFrame_S * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2938 - ruinsX, 458), new Rectangle(ruinsFrame_T * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2906 - ruinsX, 474), new Rectangle(ruinsFrame_U * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2867 - ruinsX, 490), new Rectangle(ruinsFrame_V * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2931 - ruinsX, 499), new Rectangle(ruinsFrame_W * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2835 - ruinsX, 506), new Rectangle(ruinsFrame_X * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2890 - ruinsX, 538), new Rectangle(ruinsFrame_Y * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(2922 - ruinsX, 554), new Rectangle(ruinsFrame_Z * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // The AA–AG cluster, again offset 48 upward from the standard branch.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1395 - ruinsX, 403), new Rectangle(ruinsFrame_AA * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1363 - ruinsX, 410), new Rectangle(ruinsFrame_AB * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1459 - ruinsX, 419), new Rectangle(ruinsFrame_AC * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1354 - ruinsX, 426), new Rectangle(ruinsFrame_AD * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1379 - ruinsX, 435), new Rectangle(ruinsFrame_AE * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1347 - ruinsX, 451), new Rectangle(ruinsFrame_AF * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(1386 - ruinsX, 467), new Rectangle(ruinsFrame_AG * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins, new Vector2(3008 - ruinsX, 272), new Rectangle(1792, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(3264 - ruinsX, 272), new Rectangle(1920, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(3520 - ruinsX, 272), new Rectangle(0, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // The figure keeps the same relation to its piece: 259 + 13 = 272, so its last row
                // is one above that piece's top edge.
                spriteBatch.Draw(gfxRuins_Coward, new Vector2(3580 - ruinsX, 259), new Rectangle(ruinsFrame_M * 14, 0, 14, 13), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                spriteBatch.Draw(gfxRuins, new Vector2(3712 - ruinsX, 272), new Rectangle(128, 448, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // Repeated tail, still offset 3840 from the opening pieces, at the raised y of
                // 272.
                spriteBatch.Draw(gfxRuins, new Vector2(3904 - ruinsX, 272), new Rectangle(0, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4096 - ruinsX, 272), new Rectangle(128, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4352 - ruinsX, 272), new Rectangle(256, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4544 - ruinsX, 272), new Rectangle(384, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                // Repeated flame cluster at 282 and below, matching the opening widescreen cluster
                // plus 3840 in x.
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4563 - ruinsX, 282), new Rectangle(ruinsFrame_A * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 282), new Rectangle(ruinsFrame_B * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 291), new Rectangle(ruinsFrame_C * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 291), new Rectangle(ruinsFrame_D * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 291), new Rectangle(ruinsFrame_E * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4570 - ruinsX, 298), new Rectangle(ruinsFrame_F * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 298), new Rectangle(ruinsFrame_G * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 298), new Rectangle(ruinsFrame_H * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 298), new Rectangle(ruinsFrame_I * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4602 - ruinsX, 307), new Rectangle(ruinsFrame_J * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4643 - ruinsX, 307), new Rectangle(ruinsFrame_K * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4618 - ruinsX, 330), new Rectangle(ruinsFrame_L * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4595 - ruinsX, 339), new Rectangle(ruinsFrame_N * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4650 - ruinsX, 339), new Rectangle(ruinsFrame_O * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4611 - ruinsX, 362), new Rectangle(ruinsFrame_P * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4666 - ruinsX, 378), new Rectangle(ruinsFrame_Q * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);
                spriteBatch.Draw(gfxRuins_Flame, new Vector2(4586 - ruinsX, 394), new Rectangle(ruinsFrame_R * 3, 0, 3, 3), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.2f);

                // Copies of the pieces at 960 and 1152; the strip again ends at world x 5120.
                spriteBatch.Draw(gfxRuins, new Vector2(4800 - ruinsX, 272), new Rectangle(512, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
                spriteBatch.Draw(gfxRuins, new Vector2(4992 - ruinsX, 272), new Rectangle(640, 0, 128, 448), new Color(255, 255, 255, (int)titleAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.1f);
            }

            // Solid widget art is drawn only while solidToggle is true. With it false, the frame
            // shows the backdrop, the text prompts and, if flameAlpha is above zero, the flame
            // overlay alone.
            if(solidToggle == true)
            {
                // Both layout branches below draw the same widgets in the same states. The
                // widescreen one adds 128 to every x and takes 10 from every y, except the display
                // value, which swaps gfxFullscreen_A at (219, 288) for gfxWidescreen_A at (340,
                // 278).
                if(aspectSelect == 0)
                {
                    // gfxOptions_48 holds 261×47 cells stacked down the sheet, one per flameFrame,
                    // so flameFrame = 2 reads source y 94. The flame overlay later draws this same
                    // rectangle at the same spot, tinted by flameAlpha.
                    spriteBatch.Draw(gfxOptions_48, new Vector2(381, 128), new Rectangle(0, flameFrame * 47, 261, 47), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                    #region Status Bars Solids

                    // Each optionsSelect branch draws all three rows; the value only decides which
                    // row's label reads animated cells at flameFrame × height and which rows read
                    // a fixed cell. Going by the description strings, row 0 is the display style,
                    // row 1 the background music and row 2 the sound effects. A value other than
                    // 0, 1 or 2 matches no branch, so the saucer is the only solid art drawn.
                    if(optionsSelect == 0) 
                    {
                        // The current row's label animates: 117×22 cells in the sheet's left
                        // column at y = flameFrame × 22, so flameFrame 3 reads y 66.
                        spriteBatch.Draw(gfxDisplay, new Vector2(248, 249), new Rectangle(0, flameFrame * 22, 117, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        // While its row is current, the display value reads the column at x 175,
                        // the same column the flame overlay uses; otherwise it reads the top-left
                        // cell (0, 0). It is the only widget whose idle cell is at y 0 rather than
                        // a fixed row further down.
                        spriteBatch.Draw(gfxFullscreen_A, new Vector2(219, 288), new Rectangle(175, flameFrame * 22, 175, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                
                        // Labels of other rows read the fixed row at y 176, which is 8 × 22, the
                        // ninth 22-pixel row. Sliders use 128 (8 × 16) and markers 160 (8 × 20)
                        // the same way. If flameFrame reached 8, an animated cell would read the
                        // same row as the fixed one.
                        spriteBatch.Draw(gfxBGMVolume, new Vector2(617, 249), new Rectangle(0, 176, 200, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        // Slider bars are 120×16 at depth 0.9 and their markers are 8×20 at depth
                        // 0.95. Under a depth-sorting mode the two values therefore stay apart.
                        spriteBatch.Draw(gfxSlider_A, new Vector2(657, 291), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        // Each marker chain tests the volume against exactly six values and places
                        // the marker at x = base + 16 × (volume / 0.2 + 1), so bgmVolume = 0.6f
                        // puts it at 657 + 64 = 721. The tests use exact float equality, so any
                        // other value, 0.5f for example, draws no marker at all. The marker's y of
                        // 289 starts two pixels above the bar's 291, so it stands out above and
                        // below the 16-pixel bar.
                        if(bgmVolume == 0f)         spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 16, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.2f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 32, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.4f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 48, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.6f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 64, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.8f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 80, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 1.0f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 96, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);

                        // With row 0 current, both volume rows use fixed cells throughout: label
                        // row 176, bar row 128 and marker cell (0, 160).
                        spriteBatch.Draw(gfxSFXVolume, new Vector2(216, 457), new Rectangle(0, 176, 182, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        spriteBatch.Draw(gfxSlider_B, new Vector2(238, 499), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        // Same six-step rule as the music marker, with base 238: sfxVolume = 1.0f
                        // lands at 238 + 96 = 334, and 0f at 254.
                        if(sfxVolume == 0f)         spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 16, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.2f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 32, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.4f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 48, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.6f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 64, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.8f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 80, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 1.0f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 96, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    }

                    #endregion

                    #region Set Highlights Solids

                    else if(optionsSelect == 1)
                    {
                        // With row 1 current, the display label falls back to its fixed row and
                        // the display value to the cell at (0, 0).
                        spriteBatch.Draw(gfxDisplay, new Vector2(248, 249), new Rectangle(0, 176, 117, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        spriteBatch.Draw(gfxFullscreen_A, new Vector2(219, 288), new Rectangle(0, 0, 175, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                
                        // The music label animates whenever row 1 is current, whether or not
                        // optionsToggle is set.
                        spriteBatch.Draw(gfxBGMVolume, new Vector2(617, 249), new Rectangle(0, flameFrame * 22, 200, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        
                        // optionsToggle changes only the current row's bar and marker. When true
                        // they read animated cells; when false they look exactly as they do while
                        // another row is current. The label above ignores the flag.
                        if(optionsToggle == true)
                        {
                            // Animated bar cells are 16 pixels high from y 0, so flameFrame 5
                            // reads y 80.
                            spriteBatch.Draw(gfxSlider_A, new Vector2(657, 291), new Rectangle(0, flameFrame * 16, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    
                            // Animated markers read the sheet's second 8-pixel column, x 8, with
                            // 20-pixel rows, so flameFrame 2 reads (8, 40). The flame overlay
                            // reads this same column, and the fixed cell is at (0, 160).
                            if(bgmVolume == 0f)         spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 16, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.2f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 32, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.4f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 48, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.6f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 64, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.8f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 80, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 1.0f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 96, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        }
                        else
                        {
                            // Untoggled, the music bar and marker use the same fixed cells as when
                            // row 0 or row 2 is current.
                            spriteBatch.Draw(gfxSlider_A, new Vector2(657, 291), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    
                            if(bgmVolume == 0f)         spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 16, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.2f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 32, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.4f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 48, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.6f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 64, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.8f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 80, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 1.0f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 96, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        }

                        // The sound-effects row stays fixed while row 1 is current, toggled or
                        // not.
                        spriteBatch.Draw(gfxSFXVolume, new Vector2(216, 457), new Rectangle(0, 176, 182, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        spriteBatch.Draw(gfxSlider_B, new Vector2(238, 499), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(sfxVolume == 0f)         spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 16, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.2f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 32, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.4f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 48, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.6f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 64, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.8f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 80, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 1.0f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 96, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    }

                    #endregion

                    #region Options Highlights Solids

                    else if(optionsSelect == 2)
                    {
                        // Row 2 mirrors row 1 with the two volume rows swapped: the music row is
                        // fixed and the sound-effects row animates.
                        spriteBatch.Draw(gfxDisplay, new Vector2(248, 249), new Rectangle(0, 176, 117, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        spriteBatch.Draw(gfxFullscreen_A, new Vector2(219, 288), new Rectangle(0, 0, 175, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                
                        spriteBatch.Draw(gfxBGMVolume, new Vector2(617, 249), new Rectangle(0, 176, 200, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        spriteBatch.Draw(gfxSlider_A, new Vector2(657, 291), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(bgmVolume == 0f)         spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 16, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.2f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 32, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.4f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 48, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.6f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 64, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.8f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 80, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 1.0f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 96, 289 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);

                        // The sound-effects label, 182×22 cells, animates whenever row 2 is
                        // current, whatever optionsToggle holds.
                        spriteBatch.Draw(gfxSFXVolume, new Vector2(216, 457), new Rectangle(0, flameFrame * 22, 182, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        
                        // As with music, the toggle animates only the sound-effects bar and
                        // marker; flameFrame 1 reads the marker cell (8, 20) and the bar cell (0,
                        // 16).
                        if(optionsToggle == true)
                        {
                            spriteBatch.Draw(gfxSlider_B, new Vector2(238, 499), new Rectangle(0, flameFrame * 16, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                            if(sfxVolume == 0f)         spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 16, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.2f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 32, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.4f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 48, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.6f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 64, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.8f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 80, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 1.0f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 96, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        }
                        else
                        {
                            // Untoggled, the sound-effects bar and marker match their look on the
                            // other rows.
                            spriteBatch.Draw(gfxSlider_B, new Vector2(238, 499), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                            if(sfxVolume == 0f)         spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 16, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.2f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 32, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.4f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 48, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.6f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 64, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.8f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 80, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 1.0f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 96, 497 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        }
                    }

                    #endregion

                    #region Ship Solids

                    // The saucer animates with repairFrame, reading 128×32 cells at y =
                    // repairFrame × 32, whenever row 0 is current or optionsToggle is set;
                    // otherwise it shows gfxSaucer's fixed cell at (0, 0). On row 0 the toggle is
                    // not consulted, so the saucer animates there either way. This draw sits
                    // outside the optionsSelect chain, so it appears for any optionsSelect value.
                    if(optionsSelect == 0 || optionsToggle == true)
                        spriteBatch.Draw(gfxSaucer_Auto, new Vector2(654, 471), new Rectangle(0, repairFrame * 32, 128, 32), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    else
                        spriteBatch.Draw(gfxSaucer, new Vector2(654, 471), new Rectangle(0, 0, 128, 32), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                
                    #endregion
                }
                else
                {
                    // The widescreen title at (509, 118) is the standard (381, 128) moved 128
                    // right and 10 up; its cell rule is unchanged.
                    spriteBatch.Draw(gfxOptions_48, new Vector2(509, 118), new Rectangle(0, flameFrame * 47, 261, 47), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                    #region Status Bars Solids

                    if(optionsSelect == 0) 
                    {
                        // Widescreen row 0: same cell choices as the standard row 0, at the
                        // widescreen offsets.
                        spriteBatch.Draw(gfxDisplay, new Vector2(376, 239), new Rectangle(0, flameFrame * 22, 117, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        // gfxWidescreen_A cells are 190 wide rather than 175, so its animated
                        // column starts at x 190. The widget sits at x 340, 121 to the right of
                        // the standard value's 219 rather than the usual 128.
                        spriteBatch.Draw(gfxWidescreen_A, new Vector2(340, 278), new Rectangle(190, flameFrame * 22, 190, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                
                        spriteBatch.Draw(gfxBGMVolume, new Vector2(745, 239), new Rectangle(0, 176, 200, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        spriteBatch.Draw(gfxSlider_A, new Vector2(785, 281), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        // The music marker base is 785 here, so bgmVolume = 0.2f gives 785 + 32 =
                        // 817, at y 279, two above the bar's 281.
                        if(bgmVolume == 0f)         spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 16, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.2f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 32, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.4f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 48, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.6f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 64, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.8f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 80, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 1.0f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 96, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                
                        spriteBatch.Draw(gfxSFXVolume, new Vector2(344, 447), new Rectangle(0, 176, 182, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        spriteBatch.Draw(gfxSlider_B, new Vector2(366, 489), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        // The sound-effects marker base is 366, so 0f gives 382 and 1.0f gives
                        // 462.
                        if(sfxVolume == 0f)         spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 16, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.2f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 32, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.4f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 48, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.6f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 64, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.8f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 80, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 1.0f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 96, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    }

                    #endregion

                    #region Set Highlights Solids

                    else if(optionsSelect == 1)
                    {
                        spriteBatch.Draw(gfxDisplay, new Vector2(376, 239), new Rectangle(0, 176, 117, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        // The idle widescreen value reads the 190×22 cell at (0, 0).
                        spriteBatch.Draw(gfxWidescreen_A, new Vector2(340, 278), new Rectangle(0, 0, 190, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                
                        spriteBatch.Draw(gfxBGMVolume, new Vector2(745, 239), new Rectangle(0, flameFrame * 22, 200, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        
                        // Same toggle rule as the standard layout: only the music bar and marker
                        // change, here at (785, 281) and base 785.
                        if(optionsToggle == true)
                        {
                            spriteBatch.Draw(gfxSlider_A, new Vector2(785, 281), new Rectangle(0, flameFrame * 16, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                            if(bgmVolume == 0f)         spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 16, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.2f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 32, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.4f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 48, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.6f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 64, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.8f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 80, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 1.0f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 96, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSlider_A, new Vector2(785, 281), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    
                            if(bgmVolume == 0f)         spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 16, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.2f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 32, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.4f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 48, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.6f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 64, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 0.8f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 80, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(bgmVolume == 1.0f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 96, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        }

                        spriteBatch.Draw(gfxSFXVolume, new Vector2(344, 447), new Rectangle(0, 176, 182, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        spriteBatch.Draw(gfxSlider_B, new Vector2(366, 489), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    
                        if(sfxVolume == 0f)         spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 16, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.2f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 32, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.4f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 48, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.6f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 64, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 0.8f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 80, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(sfxVolume == 1.0f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 96, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                    }

                    #endregion

                    #region Options Highlights Solids

                    else if(optionsSelect == 2)
                    {
                        // Widescreen row 2: the display and music rows fall back to fixed cells.
                        spriteBatch.Draw(gfxDisplay, new Vector2(376, 239), new Rectangle(0, 176, 117, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        spriteBatch.Draw(gfxWidescreen_A, new Vector2(340, 278), new Rectangle(0, 0, 190, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                
                        spriteBatch.Draw(gfxBGMVolume, new Vector2(745, 239), new Rectangle(0, 176, 200, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        spriteBatch.Draw(gfxSlider_A, new Vector2(785, 281), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(bgmVolume == 0f)         spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 16, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.2f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 32, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.4f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 48, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.6f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 64, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 0.8f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 80, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        else if(bgmVolume == 1.0f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 96, 279 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);

                        spriteBatch.Draw(gfxSFXVolume, new Vector2(344, 447), new Rectangle(0, flameFrame * 22, 182, 22), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        
                        // The toggle again animates only the sound-effects bar at (366, 489) and
                        // its marker.
                        if(optionsToggle == true)
                        {
                            spriteBatch.Draw(gfxSlider_B, new Vector2(366, 489), new Rectangle(0, flameFrame * 16, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                            if(sfxVolume == 0f)         spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 16, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.2f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 32, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.4f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 48, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.6f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 64, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.8f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 80, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 1.0f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 96, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        }
                        else
                        {
                            spriteBatch.Draw(gfxSlider_B, new Vector2(366, 489), new Rectangle(0, 128, 120, 16), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    
                            if(sfxVolume == 0f)         spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 16, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.2f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 32, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.4f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 48, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.6f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 64, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 0.8f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 80, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                            else if(sfxVolume == 1.0f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 96, 487 + 0), new Rectangle(0, 160, 8, 20), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.95f);
                        }
                    }

                    #endregion

                    #region Ship Solids

                    // Same saucer rule at (782, 461), the standard (654, 471) shifted 128 right
                    // and 10 up.
                    if(optionsSelect == 0 || optionsToggle == true)
                        spriteBatch.Draw(gfxSaucer_Auto, new Vector2(782, 461), new Rectangle(0, repairFrame * 32, 128, 32), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    else
                        spriteBatch.Draw(gfxSaucer, new Vector2(782, 461), new Rectangle(0, 0, 128, 32), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                
                    #endregion
                }
            }

            #region Text

            // The text and prompts are drawn on every frame whatever solidToggle holds, and pick
            // their strings and graphics from optionsSelect and optionsToggle alone. As in the
            // solid pass, an optionsSelect outside 0–2 draws nothing here.
            if(aspectSelect == 0)
            {
                if(optionsSelect == 0) 
                {
                    // DrawString centres the description on x 512. The origin's x is half the
                    // string's measured width, so a string 300 pixels wide gets origin 150 and
                    // starts at 362. textY_A is added to the y of 606 with no guard, so any value,
                    // negative included, moves the line. MeasureString has to receive the same
                    // text as DrawString, or the centring drifts.
                    spriteBatch.DrawString(fontMiramonte_20, "The style of your display.", new Vector2(512, 606 + textY_A), Color.White, 0f, new Vector2(fontMiramonte_20.MeasureString("The style of your display.").X/2, 0), 1f, SpriteEffects.None, 1f);

                    // Each prompt has two states. While textX_A is positive, the prompt uses its
                    // top cell, y 0, and is pushed left by textX_A, so textX_A = 30 puts it at
                    // 229. At zero or below, it rests at 259 and animates from the second row on,
                    // y = flameFrame × 19 + 19, so flameFrame 0 reads y 19. Negative offsets are
                    // never applied.
                    if(textX_A > 0)         spriteBatch.Draw(gfxDLRUMenu, new Vector2(259 - textX_A, 663), new Rectangle(0, 0, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    else                    spriteBatch.Draw(gfxDLRUMenu, new Vector2(259, 663), new Rectangle(0, flameFrame * 19 + 19, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                    // The select prompt slides vertically instead, sitting textY_B below its
                    // resting y of 663 until textY_B drops to zero or below.
                    if(textY_B > 0)         spriteBatch.Draw(gfxASelect, new Vector2(464, 663 + textY_B), new Rectangle(0, 0, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    else                    spriteBatch.Draw(gfxASelect, new Vector2(464, 663), new Rectangle(0, flameFrame * 19 + 19, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                    // The title prompt slides in from the right, at 679 + textX_B while textX_B is
                    // positive. textX_B also drives the return prompt shown while a row is
                    // toggled.
                    if(textX_B > 0)         spriteBatch.Draw(gfxBTitle, new Vector2(679 + textX_B, 663), new Rectangle(0, 0, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    else                    spriteBatch.Draw(gfxBTitle, new Vector2(679, 663), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                }
                else if(optionsSelect == 1)
                {
                    // Row 1's description is centred the same way, with its own string measured.
                    spriteBatch.DrawString(fontMiramonte_20, "The background music volume.", new Vector2(512, 606 + textY_A), Color.White, 0f, new Vector2(fontMiramonte_20.MeasureString("The background music volume.").X/2, 0), 1f, SpriteEffects.None, 1f);
               
                    // While a volume row is toggled, the prompts change: the directional prompt
                    // becomes gfxLRAdjust, the title prompt becomes gfxBReturn, and the select
                    // prompt is left out. Row 0 never checks optionsToggle here, so it always
                    // shows the three standard prompts.
                    if(optionsToggle == true)
                    {
                        // gfxLRAdjust cells are 99×26, taller than the 19-pixel prompts, so its
                        // animated rows start at y 26 and step by 26; flameFrame 1 reads y 52. Its
                        // resting x of 256 is 3 left of gfxDLRUMenu's 259.
                        if(textX_A > 0)         spriteBatch.Draw(gfxLRAdjust, new Vector2(256 - textX_A, 663), new Rectangle(0, 0, 99, 26), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxLRAdjust, new Vector2(256, 663), new Rectangle(0, flameFrame * 26 + 26, 99, 26), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        // gfxBReturn is 99 wide against gfxBTitle's 78 and rests at 672, 7 left of
                        // gfxBTitle's 679; its slide uses the same textX_B.
                        if(textX_B > 0)         spriteBatch.Draw(gfxBReturn, new Vector2(672 + textX_B, 663), new Rectangle(0, 0, 99, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxBReturn, new Vector2(672, 663), new Rectangle(0, flameFrame * 19 + 19, 99, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                    else
                    {
                        // Untoggled, row 1 shows the same three prompts as row 0, with identical
                        // positions and cells.
                        if(textX_A > 0)         spriteBatch.Draw(gfxDLRUMenu, new Vector2(259 - textX_A, 663), new Rectangle(0, 0, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxDLRUMenu, new Vector2(259, 663), new Rectangle(0, flameFrame * 19 + 19, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textY_B > 0)         spriteBatch.Draw(gfxASelect, new Vector2(464, 663 + textY_B), new Rectangle(0, 0, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxASelect, new Vector2(464, 663), new Rectangle(0, flameFrame * 19 + 19, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textX_B > 0)         spriteBatch.Draw(gfxBTitle, new Vector2(679 + textX_B, 663), new Rectangle(0, 0, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxBTitle, new Vector2(679, 663), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                }
                else if(optionsSelect == 2)
                {
                    // Row 2 repeats row 1's prompt logic under its own description.
                    spriteBatch.DrawString(fontMiramonte_20, "The sound effect volume.", new Vector2(512, 606  + textY_A), Color.White, 0f, new Vector2(fontMiramonte_20.MeasureString("The sound effect volume.").X/2, 0), 1f, SpriteEffects.None, 1f);
               
                    if(optionsToggle == true)
                    {
                        if(textX_A > 0)         spriteBatch.Draw(gfxLRAdjust, new Vector2(256 - textX_A, 663), new Rectangle(0, 0, 99, 26), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxLRAdjust, new Vector2(256, 663), new Rectangle(0, flameFrame * 26 + 26, 99, 26), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textX_B > 0)         spriteBatch.Draw(gfxBReturn, new Vector2(672 + textX_B, 663), new Rectangle(0, 0, 99, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxBReturn, new Vector2(672, 663), new Rectangle(0, flameFrame * 19 + 19, 99, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                    else
                    {
                        if(textX_A > 0)         spriteBatch.Draw(gfxDLRUMenu, new Vector2(259 - textX_A, 663), new Rectangle(0, 0, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxDLRUMenu, new Vector2(259, 663), new Rectangle(0, flameFrame * 19 + 19, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textY_B > 0)         spriteBatch.Draw(gfxASelect, new Vector2(464, 663 + textY_B), new Rectangle(0, 0, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxASelect, new Vector2(464, 663), new Rectangle(0, flameFrame * 19 + 19, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textX_B > 0)         spriteBatch.Draw(gfxBTitle, new Vector2(679 + textX_B, 663), new Rectangle(0, 0, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxBTitle, new Vector2(679, 663), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                }
            }
            else
            {
                // Widescreen text is centred on x 640 and moved 43 up: the description from 606 to
                // 563 and the prompts from 663 to 620. The prompts do not all shift by 128:
                // gfxDLRUMenu goes from 259 to 285, gfxASelect from 464 to 592 and gfxBTitle from
                // 679 to 909.
                if(optionsSelect == 0) 
                {
                    // Same centring as the standard layout: a 300-pixel string would start at 640
                    // − 150 = 490.
                    spriteBatch.DrawString(fontMiramonte_20, "The style of your display.", new Vector2(640, 563 + textY_A), Color.White, 0f, new Vector2(fontMiramonte_20.MeasureString("The style of your display.").X/2, 0), 1f, SpriteEffects.None, 1f);

                    if(textX_A > 0)         spriteBatch.Draw(gfxDLRUMenu, new Vector2(285 - textX_A, 620), new Rectangle(0, 0, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    else                    spriteBatch.Draw(gfxDLRUMenu, new Vector2(285, 620), new Rectangle(0, flameFrame * 19 + 19, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                    // The select prompt slides down from 620 by textY_B, as in the standard
                    // layout.
                    if(textY_B > 0)         spriteBatch.Draw(gfxASelect, new Vector2(592, 620 + textY_B), new Rectangle(0, 0, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    else                    spriteBatch.Draw(gfxASelect, new Vector2(592, 620), new Rectangle(0, flameFrame * 19 + 19, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                    if(textX_B > 0)         spriteBatch.Draw(gfxBTitle, new Vector2(909 + textX_B, 620), new Rectangle(0, 0, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    else                    spriteBatch.Draw(gfxBTitle, new Vector2(909, 620), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                }
                else if(optionsSelect == 1)
                {
                    spriteBatch.DrawString(fontMiramonte_20, "The background music volume.", new Vector2(640, 563 + textY_A), Color.White, 0f, new Vector2(fontMiramonte_20.MeasureString("The background music volume.").X/2, 0), 1f, SpriteEffects.None, 1f);
               
                    if(optionsToggle == true)
                    {
                        // Toggled widescreen prompts rest at 282 for gfxLRAdjust and 898 for
                        // gfxBReturn. That is 3 left of gfxDLRUMenu's 285 and 11 left of
                        // gfxBTitle's 909, where the standard layout uses 3 and 7.
                        if(textX_A > 0)         spriteBatch.Draw(gfxLRAdjust, new Vector2(282 - textX_A, 620), new Rectangle(0, 0, 99, 26), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxLRAdjust, new Vector2(282, 620), new Rectangle(0, flameFrame * 26 + 26, 99, 26), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textX_B > 0)         spriteBatch.Draw(gfxBReturn, new Vector2(898 + textX_B, 620), new Rectangle(0, 0, 99, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxBReturn, new Vector2(898, 620), new Rectangle(0, flameFrame * 19 + 19, 99, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                    else
                    {
                        // Untoggled row 1 uses row 0's widescreen prompts unchanged.
                        if(textX_A > 0)         spriteBatch.Draw(gfxDLRUMenu, new Vector2(285 - textX_A, 620), new Rectangle(0, 0, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxDLRUMenu, new Vector2(285, 620), new Rectangle(0, flameFrame * 19 + 19, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textY_B > 0)         spriteBatch.Draw(gfxASelect, new Vector2(592, 620 + textY_B), new Rectangle(0, 0, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxASelect, new Vector2(592, 620), new Rectangle(0, flameFrame * 19 + 19, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textX_B > 0)         spriteBatch.Draw(gfxBTitle, new Vector2(909 + textX_B, 620), new Rectangle(0, 0, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxBTitle, new Vector2(909, 620), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                }
                else if(optionsSelect == 2)
                {
                    // Row 2's widescreen description, same anchor and offset rule.
                    spriteBatch.DrawString(fontMiramonte_20, "The sound effect volume.", new Vector2(640, 563 + textY_A), Color.White, 0f, new Vector2(fontMiramonte_20.MeasureString("The sound effect volume.").X/2, 0), 1f, SpriteEffects.None, 1f);
               
                    if(optionsToggle == true)
                    {
                        // Toggled row 2 uses the same widescreen gfxLRAdjust and gfxBReturn
                        // positions as row 1.
                        if(textX_A > 0)         spriteBatch.Draw(gfxLRAdjust, new Vector2(282 - textX_A, 620), new Rectangle(0, 0, 99, 26), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxLRAdjust, new Vector2(282, 620), new Rectangle(0, flameFrame * 26 + 26, 99, 26), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textX_B > 0)         spriteBatch.Draw(gfxBReturn, new Vector2(898 + textX_B, 620), new Rectangle(0, 0, 99, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxBReturn, new Vector2(898, 620), new Rectangle(0, flameFrame * 19 + 19, 99, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                    else
                    {
                        if(textX_A > 0)         spriteBatch.Draw(gfxDLRUMenu, new Vector2(285 - textX_A, 620), new Rectangle(0, 0, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxDLRUMenu, new Vector2(285, 620), new Rectangle(0, flameFrame * 19 + 19, 90, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textY_B > 0)         spriteBatch.Draw(gfxASelect, new Vector2(592, 620 + textY_B), new Rectangle(0, 0, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxASelect, new Vector2(592, 620), new Rectangle(0, flameFrame * 19 + 19, 96, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);

                        if(textX_B > 0)         spriteBatch.Draw(gfxBTitle, new Vector2(909 + textX_B, 620), new Rectangle(0, 0, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                        else                    spriteBatch.Draw(gfxBTitle, new Vector2(909, 620), new Rectangle(0, flameFrame * 19 + 19, 78, 19), Color.White, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.9f);
                    }
                }
            }

            #endregion

            #region Flames

            // A flameAlpha of zero skips the overlay entirely.
            if(flameAlpha > 0)
            {
                // The overlay draws every widget whatever optionsSelect and optionsToggle hold.
                // Each widget sits at the same spot as its solid counterpart, reads animated
                // cells, takes flameAlpha as alpha on a white tint, and gets depth 1. flameAlpha
                // is cast to int, which truncates, so 0.5 passes the test above yet draws with
                // alpha 0, and 200.9 draws with 200.
                if(aspectSelect == 0)
                {
                    // Same cell and position as the solid title, so with the solid pass on, the
                    // two copies of the title coincide exactly.
                    spriteBatch.Draw(gfxOptions_48, new Vector2(381, 128), new Rectangle(0, flameFrame * 47, 261, 47), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                    // For labels and bars the overlay reads the right-hand column of each sheet: x
                    // 117 for the display label, 200 for the music label, 182 for the
                    // sound-effects label and 120 for both bars. Rows are still flameFrame ×
                    // height. Of these columns, the solid pass reads none.
                    spriteBatch.Draw(gfxDisplay, new Vector2(248, 249), new Rectangle(117, flameFrame * 22, 117, 22), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    // The display value overlay reuses x 175, the column the solid pass shows
                    // while row 0 is current.
                    spriteBatch.Draw(gfxFullscreen_A, new Vector2(219, 288), new Rectangle(175, flameFrame * 22, 175, 22), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                
                    // The music label overlay reads x 200, right of the 200-pixel cells the solid
                    // pass uses.
                    spriteBatch.Draw(gfxBGMVolume, new Vector2(617, 249), new Rectangle(200, flameFrame * 22, 200, 22), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    // The bar overlay reads x 120 with 16-pixel rows, so flameFrame 2 reads (120,
                    // 32).
                    spriteBatch.Draw(gfxSlider_A, new Vector2(657, 291), new Rectangle(120, flameFrame * 16, 120, 16), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                    // Overlay markers follow the same six exact-match positions as the solid ones
                    // and read the animated column at x 8. A volume off those six values gets no
                    // overlay marker either.
                    if(bgmVolume == 0f)         spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 16, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(bgmVolume == 0.2f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 32, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(bgmVolume == 0.4f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 48, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(bgmVolume == 0.6f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 64, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(bgmVolume == 0.8f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 80, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(bgmVolume == 1.0f)  spriteBatch.Draw(gfxMarker_A, new Vector2(657 + 96, 289 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                    // The sound-effects label overlay reads x 182, one cell width right of its
                    // solid cells.
                    spriteBatch.Draw(gfxSFXVolume, new Vector2(216, 457), new Rectangle(182, flameFrame * 22, 182, 22), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    // Same bar overlay cells as the music bar, at the sound-effects bar's
                    // position.
                    spriteBatch.Draw(gfxSlider_B, new Vector2(238, 499), new Rectangle(120, flameFrame * 16, 120, 16), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                    // Sound-effects overlay marker, base 238, same six-value rule.
                    if(sfxVolume == 0f)         spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 16, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(sfxVolume == 0.2f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 32, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(sfxVolume == 0.4f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 48, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(sfxVolume == 0.6f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 64, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(sfxVolume == 0.8f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 80, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(sfxVolume == 1.0f)  spriteBatch.Draw(gfxMarker_B, new Vector2(238 + 96, 497 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                    // The overlay saucer comes from gfxSaucer_Flame stepped by flameFrame, not
                    // repairFrame, so it follows the flame timing while the solid saucer beneath
                    // follows the repair timing.
                    spriteBatch.Draw(gfxSaucer_Flame, new Vector2(654, 471), new Rectangle(0, flameFrame * 32, 128, 32), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                }
                else
                {
                    // Widescreen overlay: every position equals the solid widescreen one, 128
                    // right and 10 up from standard.
                    spriteBatch.Draw(gfxOptions_48, new Vector2(509, 118), new Rectangle(0, flameFrame * 47, 261, 47), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                    spriteBatch.Draw(gfxDisplay, new Vector2(376, 239), new Rectangle(117, flameFrame * 22, 117, 22), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    // The widescreen value overlay reads x 190, matching its 190-pixel cells.
                    spriteBatch.Draw(gfxWidescreen_A, new Vector2(340, 278), new Rectangle(190, flameFrame * 22, 190, 22), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                
                    spriteBatch.Draw(gfxBGMVolume, new Vector2(745, 239), new Rectangle(200, flameFrame * 22, 200, 22), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    spriteBatch.Draw(gfxSlider_A, new Vector2(785, 281), new Rectangle(120, flameFrame * 16, 120, 16), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                    // Overlay music marker with base 785, same six-value rule.
                    if(bgmVolume == 0f)         spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 16, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(bgmVolume == 0.2f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 32, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(bgmVolume == 0.4f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 48, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(bgmVolume == 0.6f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 64, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(bgmVolume == 0.8f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 80, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(bgmVolume == 1.0f)  spriteBatch.Draw(gfxMarker_A, new Vector2(785 + 96, 279 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
             
                    spriteBatch.Draw(gfxSFXVolume, new Vector2(344, 447), new Rectangle(182, flameFrame * 22, 182, 22), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    spriteBatch.Draw(gfxSlider_B, new Vector2(366, 489), new Rectangle(120, flameFrame * 16, 120, 16), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                    // Overlay sound-effects marker with base 366.
                    if(sfxVolume == 0f)         spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 16, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(sfxVolume == 0.2f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 32, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(sfxVolume == 0.4f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 48, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(sfxVolume == 0.6f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 64, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(sfxVolume == 0.8f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 80, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                    else if(sfxVolume == 1.0f)  spriteBatch.Draw(gfxMarker_B, new Vector2(366 + 96, 487 + 0), new Rectangle(8, flameFrame * 20, 8, 20), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);

                    // Widescreen overlay saucer at (782, 461), over the solid saucer's spot.
                    spriteBatch.Draw(gfxSaucer_Flame, new Vector2(782, 461), new Rectangle(0, flameFrame * 32, 128, 32), new Color(255, 255, 255, (int)flameAlpha), 0f, Vector2.Zero, 1f, SpriteEffects.None, 1f);
                }
            }

            #endregion
        }
    }
}
