/*
 * Draws the extras screen in a fixed order. First comes a dark translucent panel, then a scrolling
 * backdrop of ruins with flame and figure sprites, then the selected extras page, and last the two
 * prompts. Every position, frame and alpha comes from fields of the game class set elsewhere:
 * ruinsX, titleAlpha, flameAlpha, flameFrame, the ruinsFrame_ counters, lightToggle, extras_Page,
 * textX_A, textX_B and aspectSelect. Nothing is changed here, so the picture for a frame depends
 * only on what the update code left in those fields. The backdrop and prompts exist in two
 * layouts, chosen by whether aspectSelect is zero. All drawing goes through spriteBatch, so the
 * method must run between that batch's Begin and End calls.
 */
#region Using Statements
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace Invasion_One
{
    public partial class God : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Reads shared state and issues SpriteBatch.Draw calls only, with no return value and no
        /// side effects on the fields. Every sprite uses scale 1, no rotation and no flipping.
        /// Depth is 0 for the silhouette, 0.1 for ruins tiles, 0.2 for animated sprites, 0.3 for
        /// the dark panel and 1 for the page and prompts. Those depths only change stacking if the
        /// batch was begun with a depth-sorting mode. Otherwise the order of the calls below
        /// decides what covers what.
        /// </summary>
        void DrawExtras ( )
            {
            // Centres the panel on the screen. The position is half the preferred back-buffer size
            // and the origin is half the texture size, so the texture's middle lands on the
            // screen's middle. Both use integer division, so odd sizes round down by half a pixel.
            // The tint is black at alpha 160 of 255, so the panel darkens rather than hides what
            // it overlaps wherever its pixels are opaque.
            spriteBatch.Draw ( gfxBuffer , new Vector2 ( graphics.PreferredBackBufferWidth /2 , graphics.PreferredBackBufferHeight /2 ) , null , new Color ( 0 , 0 , 0 , 160 ) , 0f , new Vector2 ( gfxBuffer.Width /2 , gfxBuffer.Height /2 ) , 1 , SpriteEffects.None , 0.3f ) ;

            // The first layout, used when aspectSelect is zero, puts the ruins strip with its top
            // at y = 320. The second layout below is the same scene lifted 48 pixels, to y = 272.
            // Every backdrop sprite here shares the alpha (int)titleAlpha, so the whole backdrop
            // fades as one when that field changes.
            if ( aspectSelect == 0 )
                {
                // The silhouette is not offset by ruinsX, so it stays put while the ruins scroll
                // beneath it. A null source rectangle draws the whole texture.
                spriteBatch.Draw ( gfxSilhouette , new Vector2 ( 209 , 95 ) , null , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0f ) ;

                // Each ruins tile is a 128 by 448 cell of gfxRuins, picked by the source
                // rectangle's x, and placed at a fixed scene x minus ruinsX. As ruinsX grows the
                // whole strip slides left. For example, with ruinsX = 100 this first tile is drawn
                // at x = -36, partly off the left edge.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 64 - ruinsX , 320 ) , new Rectangle ( 0 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Source x steps by 128 per tile while the screen x steps by 192 or 256, so tiles
                // are spaced apart in the scene rather than laid edge to edge.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 256 - ruinsX , 320 ) , new Rectangle ( 128 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 512 - ruinsX , 320 ) , new Rectangle ( 256 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Each flame is a 3 by 3 cell of gfxRuins_Flame whose x is its frame counter times
                // 3. If ruinsFrame_A is 2, the source rectangle starts at x = 6. The flame texture
                // must therefore be at least 3 × (largest frame + 1) pixels wide. Each flame reads
                // its own counter, A through R, so neighbouring flames can show different frames.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 723 - ruinsX , 330 ) , new Rectangle ( ruinsFrame_A *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                // This flame and the ones after it sit between x = 723 and 829, inside the span of
                // the tile drawn later at 704. The tile covers 704 to 831, so these flames overlay
                // that tile's picture.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 810 - ruinsX , 330 ) , new Rectangle ( ruinsFrame_B *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 730 - ruinsX , 339 ) , new Rectangle ( ruinsFrame_C *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 762 - ruinsX , 339 ) , new Rectangle ( ruinsFrame_D *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 771 - ruinsX , 339 ) , new Rectangle ( ruinsFrame_E *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 730 - ruinsX , 346 ) , new Rectangle ( ruinsFrame_F *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 762 - ruinsX , 346 ) , new Rectangle ( ruinsFrame_G *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 771 - ruinsX , 346 ) , new Rectangle ( ruinsFrame_H *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 778 - ruinsX , 346 ) , new Rectangle ( ruinsFrame_I *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 762 - ruinsX , 355 ) , new Rectangle ( ruinsFrame_J *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 803 - ruinsX , 355 ) , new Rectangle ( ruinsFrame_K *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                // Counter M is skipped in this run of flames because M drives the gfxRuins_Coward
                // frame further on. N through R continue the flame group.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 778 - ruinsX , 378 ) , new Rectangle ( ruinsFrame_L *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 755 - ruinsX , 387 ) , new Rectangle ( ruinsFrame_N *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 810 - ruinsX , 387 ) , new Rectangle ( ruinsFrame_O *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 771 - ruinsX , 410 ) , new Rectangle ( ruinsFrame_P *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 826 - ruinsX , 426 ) , new Rectangle ( ruinsFrame_Q *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                // The last flame of the first group. The same eighteen flame positions reappear
                // 3840 pixels further right.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 746 - ruinsX , 442 ) , new Rectangle ( ruinsFrame_R *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                // This tile is drawn after the flames that lie over it, so with deferred sorting
                // it would paint over them. Only a depth-sorting mode, where 0.2 sits in a
                // different layer from 0.1, lets the flames stay visible on top.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 704 - ruinsX , 320 ) , new Rectangle ( 384 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 960 - ruinsX , 320 ) , new Rectangle ( 512 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Tiles continue at fixed scene positions. Source cells run along the top row of
                // gfxRuins at x = 640, 768 and so on.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 1152 - ruinsX , 320 ) , new Rectangle ( 640 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 1344 - ruinsX , 320 ) , new Rectangle ( 768 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 1600 - ruinsX , 320 ) , new Rectangle ( 896 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 1856 - ruinsX , 320 ) , new Rectangle ( 1024 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // lightToggle swaps only the picture of the tile at scene x 2048. When false it
                // draws cell x = 1152; when true it draws cell x = 1280. Position, size and alpha
                // are the same either way, so flipping the field between frames gives a two-state
                // flicker in one spot.
                if ( lightToggle == false )
                    {
                    spriteBatch.Draw ( gfxRuins , new Vector2 ( 2048 - ruinsX , 320 ) , new Rectangle ( 1152 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;
                    }
                else
                    {
                    spriteBatch.Draw ( gfxRuins , new Vector2 ( 2048 - ruinsX , 320 ) , new Rectangle ( 1280 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;
                    }

                // The tiles after the toggled one keep stepping through the top row of cells at
                // 1408, 1536 and 1664.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 2304 - ruinsX , 320 ) , new Rectangle ( 1408 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 2560 - ruinsX , 320 ) , new Rectangle ( 1536 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 2816 - ruinsX , 320 ) , new Rectangle ( 1664 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Flames S through Z fall between x = 2826 and 2941, within the tile drawn just
                // before at 2816, which spans 2816 to 2943. They sit lower, from y 499 to 602, so
                // they cover the lower part of that tile.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2826 - ruinsX , 499 ) , new Rectangle ( ruinsFrame_S *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2938 - ruinsX , 506 ) , new Rectangle ( ruinsFrame_T *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2906 - ruinsX , 522 ) , new Rectangle ( ruinsFrame_U *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2867 - ruinsX , 538 ) , new Rectangle ( ruinsFrame_V *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2931 - ruinsX , 547 ) , new Rectangle ( ruinsFrame_W *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2835 - ruinsX , 554 ) , new Rectangle ( ruinsFrame_X *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2890 - ruinsX , 586 ) , new Rectangle ( ruinsFrame_Y *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2922 - ruinsX , 602 ) , new Rectangle ( ruinsFrame_Z *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                // Flames AA through AG fall between x = 1347 and 1462, inside the tile at 1344,
                // which spans 1344 to 1471. That tile was drawn earlier, so here the flames also
                // follow their tile in call order.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1395 - ruinsX , 451 ) , new Rectangle ( ruinsFrame_AA *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1363 - ruinsX , 458 ) , new Rectangle ( ruinsFrame_AB *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1459 - ruinsX , 467 ) , new Rectangle ( ruinsFrame_AC *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1354 - ruinsX , 474 ) , new Rectangle ( ruinsFrame_AD *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1379 - ruinsX , 483 ) , new Rectangle ( ruinsFrame_AE *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1347 - ruinsX , 499 ) , new Rectangle ( ruinsFrame_AF *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1386 - ruinsX , 515 ) , new Rectangle ( ruinsFrame_AG *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                // The top row of gfxRuins ends with the cell at x = 1920. For this texture to
                // supply all the cells used, it must be at least 2048 wide.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 3008 - ruinsX , 320 ) , new Rectangle ( 1792 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 3264 - ruinsX , 320 ) , new Rectangle ( 1920 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Cells at y = 448 come from a second row of the sheet. The texture must therefore
                // be at least 896 pixels tall.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 3520 - ruinsX , 320 ) , new Rectangle ( 0 , 448 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // gfxRuins_Coward is cut into 14 by 13 cells, so source x is ruinsFrame_M times
                // 14. A frame of 3 gives x = 42. The sprite sits at x 3580 to 3593, inside the
                // tile at 3520, and its top is 13 pixels above the tile's top edge.
                spriteBatch.Draw ( gfxRuins_Coward , new Vector2 ( 3580 - ruinsX , 307 ) , new Rectangle ( ruinsFrame_M *14 , 0 , 14 , 13 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 3712 - ruinsX , 320 ) , new Rectangle ( 128 , 448 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // From here the scene repeats its start shifted by 3840. Tiles at 3904, 4096,
                // 4352, 4544, 4800 and 4992 reuse the cells of the tiles at 64, 256, 512, 704, 960
                // and 1152, with the same flame group. With ruinsX = 3840 the screen therefore
                // shows what ruinsX = 0 shows, as far as those tiles reach.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 3904 - ruinsX , 320 ) , new Rectangle ( 0 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 4096 - ruinsX , 320 ) , new Rectangle ( 128 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 4352 - ruinsX , 320 ) , new Rectangle ( 256 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 4544 - ruinsX , 320 ) , new Rectangle ( 384 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Second copy of the A through R flame group, each flame at its first copy's
                // position plus 3840. Because they read the same counters, both copies animate in
                // step.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4563 - ruinsX , 330 ) , new Rectangle ( ruinsFrame_A *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4650 - ruinsX , 330 ) , new Rectangle ( ruinsFrame_B *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4570 - ruinsX , 339 ) , new Rectangle ( ruinsFrame_C *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4602 - ruinsX , 339 ) , new Rectangle ( ruinsFrame_D *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4611 - ruinsX , 339 ) , new Rectangle ( ruinsFrame_E *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4570 - ruinsX , 346 ) , new Rectangle ( ruinsFrame_F *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4602 - ruinsX , 346 ) , new Rectangle ( ruinsFrame_G *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4611 - ruinsX , 346 ) , new Rectangle ( ruinsFrame_H *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4618 - ruinsX , 346 ) , new Rectangle ( ruinsFrame_I *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4602 - ruinsX , 355 ) , new Rectangle ( ruinsFrame_J *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4643 - ruinsX , 355 ) , new Rectangle ( ruinsFrame_K *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4618 - ruinsX , 378 ) , new Rectangle ( ruinsFrame_L *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4595 - ruinsX , 387 ) , new Rectangle ( ruinsFrame_N *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4650 - ruinsX , 387 ) , new Rectangle ( ruinsFrame_O *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4611 - ruinsX , 410 ) , new Rectangle ( ruinsFrame_P *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4666 - ruinsX , 426 ) , new Rectangle ( ruinsFrame_Q *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4586 - ruinsX , 442 ) , new Rectangle ( ruinsFrame_R *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                // The last two tiles repeat the cells at 512 and 640. The strip ends at 4992 + 128
                // = 5120 in scene coordinates.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 4800 - ruinsX , 320 ) , new Rectangle ( 512 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 4992 - ruinsX , 320 ) , new Rectangle ( 640 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;
                }

            // The second layout covers every non-zero aspectSelect value, so the two branches are
            // exclusive. Nothing between the two tests changes aspectSelect. Every ruins tile,
            // flame and figure uses the same x and source cell as in the first layout, but 48
            // pixels higher. For example, the first flame moves from y 330 to 282.
            if ( aspectSelect != 0 )
                {
                // In this layout the silhouette sits 128 pixels further right and 24 higher, at
                // (337, 71) instead of (209, 95). It still ignores ruinsX.
                spriteBatch.Draw ( gfxSilhouette , new Vector2 ( 337 , 71 ) , null , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0f ) ;

                // The ruins strip top is at y = 272 here. A 448-tall tile then ends at y 720
                // instead of 768.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 64 - ruinsX , 272 ) , new Rectangle ( 0 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 256 - ruinsX , 272 ) , new Rectangle ( 128 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 512 - ruinsX , 272 ) , new Rectangle ( 256 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // The same A through R flame group as the first layout, each at its y minus 48.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 723 - ruinsX , 282 ) , new Rectangle ( ruinsFrame_A *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 810 - ruinsX , 282 ) , new Rectangle ( ruinsFrame_B *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 730 - ruinsX , 291 ) , new Rectangle ( ruinsFrame_C *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 762 - ruinsX , 291 ) , new Rectangle ( ruinsFrame_D *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 771 - ruinsX , 291 ) , new Rectangle ( ruinsFrame_E *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 730 - ruinsX , 298 ) , new Rectangle ( ruinsFrame_F *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 762 - ruinsX , 298 ) , new Rectangle ( ruinsFrame_G *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 771 - ruinsX , 298 ) , new Rectangle ( ruinsFrame_H *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 778 - ruinsX , 298 ) , new Rectangle ( ruinsFrame_I *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 762 - ruinsX , 307 ) , new Rectangle ( ruinsFrame_J *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 803 - ruinsX , 307 ) , new Rectangle ( ruinsFrame_K *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 778 - ruinsX , 330 ) , new Rectangle ( ruinsFrame_L *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 755 - ruinsX , 339 ) , new Rectangle ( ruinsFrame_N *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 810 - ruinsX , 339 ) , new Rectangle ( ruinsFrame_O *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 771 - ruinsX , 362 ) , new Rectangle ( ruinsFrame_P *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 826 - ruinsX , 378 ) , new Rectangle ( ruinsFrame_Q *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 746 - ruinsX , 394 ) , new Rectangle ( ruinsFrame_R *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                // The tile at 704 again follows the flames it covers, so the note about draw order
                // in the first layout applies here too.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 704 - ruinsX , 272 ) , new Rectangle ( 384 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 960 - ruinsX , 272 ) , new Rectangle ( 512 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 1152 - ruinsX , 272 ) , new Rectangle ( 640 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 1344 - ruinsX , 272 ) , new Rectangle ( 768 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 1600 - ruinsX , 272 ) , new Rectangle ( 896 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 1856 - ruinsX , 272 ) , new Rectangle ( 1024 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Same lightToggle swap between cells 1152 and 1280, at the raised height.
                if ( lightToggle == false )
                    {
                    spriteBatch.Draw ( gfxRuins , new Vector2 ( 2048 - ruinsX , 272 ) , new Rectangle ( 1152 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;
                    }
                else
                    {
                    spriteBatch.Draw ( gfxRuins , new Vector2 ( 2048 - ruinsX , 272 ) , new Rectangle ( 1280 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;
                    }

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 2304 - ruinsX , 272 ) , new Rectangle ( 1408 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 2560 - ruinsX , 272 ) , new Rectangle ( 1536 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 2816 - ruinsX , 272 ) , new Rectangle ( 1664 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Flames S through Z again lie over the tile at 2816, each 48 pixels higher than
                // in the first layout.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2826 - ruinsX , 451 ) , new Rectangle ( ruinsFrame_S *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2938 - ruinsX , 458 ) , new Rectangle ( ruinsFrame_T *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2906 - ruinsX , 474 ) , new Rectangle ( ruinsFrame_U *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2867 - ruinsX , 490 ) , new Rectangle ( ruinsFrame_V *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2931 - ruinsX , 499 ) , new Rectangle ( ruinsFrame_W *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2835 - ruinsX , 506 ) , new Rectangle ( ruinsFrame_X *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2890 - ruinsX , 538 ) , new Rectangle ( ruinsFrame_Y *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 2922 - ruinsX , 554 ) , new Rectangle ( ruinsFrame_Z *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                // Flames AA through AG again lie over the tile at 1344, 48 pixels higher.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1395 - ruinsX , 403 ) , new Rectangle ( ruinsFrame_AA *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1363 - ruinsX , 410 ) , new Rectangle ( ruinsFrame_AB *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1459 - ruinsX , 419 ) , new Rectangle ( ruinsFrame_AC *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1354 - ruinsX , 426 ) , new Rectangle ( ruinsFrame_AD *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1379 - ruinsX , 435 ) , new Rectangle ( ruinsFrame_AE *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1347 - ruinsX , 451 ) , new Rectangle ( ruinsFrame_AF *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 1386 - ruinsX , 467 ) , new Rectangle ( ruinsFrame_AG *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 3008 - ruinsX , 272 ) , new Rectangle ( 1792 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 3264 - ruinsX , 272 ) , new Rectangle ( 1920 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Second-row sheet cell at y = 448, drawn at the raised height.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 3520 - ruinsX , 272 ) , new Rectangle ( 0 , 448 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // The figure keeps its 13-pixel overhang above the tile top: 259 against 272.
                spriteBatch.Draw ( gfxRuins_Coward , new Vector2 ( 3580 - ruinsX , 259 ) , new Rectangle ( ruinsFrame_M *14 , 0 , 14 , 13 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 3712 - ruinsX , 272 ) , new Rectangle ( 128 , 448 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Start of the repeat of the opening tiles at a 3840 offset, matching the first
                // layout.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 3904 - ruinsX , 272 ) , new Rectangle ( 0 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 4096 - ruinsX , 272 ) , new Rectangle ( 128 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 4352 - ruinsX , 272 ) , new Rectangle ( 256 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 4544 - ruinsX , 272 ) , new Rectangle ( 384 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                // Second copy of the A through R flames, offset by 3840 and raised by 48.
                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4563 - ruinsX , 282 ) , new Rectangle ( ruinsFrame_A *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4650 - ruinsX , 282 ) , new Rectangle ( ruinsFrame_B *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4570 - ruinsX , 291 ) , new Rectangle ( ruinsFrame_C *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4602 - ruinsX , 291 ) , new Rectangle ( ruinsFrame_D *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4611 - ruinsX , 291 ) , new Rectangle ( ruinsFrame_E *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4570 - ruinsX , 298 ) , new Rectangle ( ruinsFrame_F *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4602 - ruinsX , 298 ) , new Rectangle ( ruinsFrame_G *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4611 - ruinsX , 298 ) , new Rectangle ( ruinsFrame_H *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4618 - ruinsX , 298 ) , new Rectangle ( ruinsFrame_I *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4602 - ruinsX , 307 ) , new Rectangle ( ruinsFrame_J *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4643 - ruinsX , 307 ) , new Rectangle ( ruinsFrame_K *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4618 - ruinsX , 330 ) , new Rectangle ( ruinsFrame_L *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4595 - ruinsX , 339 ) , new Rectangle ( ruinsFrame_N *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4650 - ruinsX , 339 ) , new Rectangle ( ruinsFrame_O *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4611 - ruinsX , 362 ) , new Rectangle ( ruinsFrame_P *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4666 - ruinsX , 378 ) , new Rectangle ( ruinsFrame_Q *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                spriteBatch.Draw ( gfxRuins_Flame , new Vector2 ( 4586 - ruinsX , 394 ) , new Rectangle ( ruinsFrame_R *3 , 0 , 3 , 3 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.2f ) ;

                // Final two tiles of the raised strip. The layout ends at the same scene x of
                // 5120.
                spriteBatch.Draw ( gfxRuins , new Vector2 ( 4800 - ruinsX , 272 ) , new Rectangle ( 512 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;

                spriteBatch.Draw ( gfxRuins , new Vector2 ( 4992 - ruinsX , 272 ) , new Rectangle ( 640 , 0 , 128 , 448 ) , new Color ( 255 , 255 , 255 , ( int ) titleAlpha ) , 0f , Vector2.Zero , 1 , SpriteEffects.None , 0.1f ) ;
                }

            // Only extras_Page values 0 to 6 draw a page. Any other value draws no page, but the
            // prompts below are still drawn. Each page is an animated strip whose frame is
            // flameFrame. The source rectangle's y is flameFrame times that page's frame height,
            // and the tint alpha is (int)flameAlpha.
            if ( extras_Page == 0 )
                {
                // Page 0 uses frames 386 wide and 69 tall, so flameFrame = 3 selects y 207 to 276.
                // The origin is half the texture width and one sixteenth of its height, both by
                // integer division. Those values are relative to the source rectangle, so the
                // frame sits centred only if they match its size.
                spriteBatch.Draw ( gfxExtras_1 , new Vector2 ( graphics.PreferredBackBufferWidth /2 , graphics.PreferredBackBufferHeight /2 ) , new Rectangle ( 0 , flameFrame *69 , 386 , 69 ) , new Color ( 255 , 255 , 255 , ( int ) flameAlpha ) , 0f , new Vector2 ( gfxExtras_1.Width /2 , gfxExtras_1.Height /16 ) , 1 , SpriteEffects.None , 1 ) ;
                }
            else if ( extras_Page == 1 )
                {
                // Page 1 uses frames 624 by 69 from gfxExtras_2, with the same centring rule.
                spriteBatch.Draw ( gfxExtras_2 , new Vector2 ( graphics.PreferredBackBufferWidth /2 , graphics.PreferredBackBufferHeight /2 ) , new Rectangle ( 0 , flameFrame *69 , 624 , 69 ) , new Color ( 255 , 255 , 255 , ( int ) flameAlpha ) , 0f , new Vector2 ( gfxExtras_2.Width /2 , gfxExtras_2.Height /16 ) , 1 , SpriteEffects.None , 1 ) ;
                }
            else if ( extras_Page == 2 )
                {
                // Page 2 uses frames 576 by 61 from gfxExtras_3. The different frame height means
                // flameFrame = 3 starts at y 183 here.
                spriteBatch.Draw ( gfxExtras_3 , new Vector2 ( graphics.PreferredBackBufferWidth /2 , graphics.PreferredBackBufferHeight /2 ) , new Rectangle ( 0 , flameFrame *61 , 576 , 61 ) , new Color ( 255 , 255 , 255 , ( int ) flameAlpha ) , 0f , new Vector2 ( gfxExtras_3.Width /2 , gfxExtras_3.Height /16 ) , 1 , SpriteEffects.None , 1 ) ;
                }
            else if ( extras_Page == 3 )
                {
                // Page 3 uses frames 640 by 108 from gfxExtras_4.
                spriteBatch.Draw ( gfxExtras_4 , new Vector2 ( graphics.PreferredBackBufferWidth /2 , graphics.PreferredBackBufferHeight /2 ) , new Rectangle ( 0 , flameFrame *108 , 640 , 108 ) , new Color ( 255 , 255 , 255 , ( int ) flameAlpha ) , 0f , new Vector2 ( gfxExtras_4.Width /2 , gfxExtras_4.Height /16 ) , 1 , SpriteEffects.None , 1 ) ;
                }
            else if ( extras_Page == 4 )
                {
                // Page 4 uses frames 624 by 108 from gfxExtras_5.
                spriteBatch.Draw ( gfxExtras_5 , new Vector2 ( graphics.PreferredBackBufferWidth /2 , graphics.PreferredBackBufferHeight /2 ) , new Rectangle ( 0 , flameFrame *108 , 624 , 108 ) , new Color ( 255 , 255 , 255 , ( int ) flameAlpha ) , 0f , new Vector2 ( gfxExtras_5.Width /2 , gfxExtras_5.Height /16 ) , 1 , SpriteEffects.None , 1 ) ;
                }
            else if ( extras_Page == 5 )
                {
                // Page 5 uses frames 624 by 69 from gfxExtras_6, the same size as page 1.
                spriteBatch.Draw ( gfxExtras_6 , new Vector2 ( graphics.PreferredBackBufferWidth /2 , graphics.PreferredBackBufferHeight /2 ) , new Rectangle ( 0 , flameFrame *69 , 624 , 69 ) , new Color ( 255 , 255 , 255 , ( int ) flameAlpha ) , 0f , new Vector2 ( gfxExtras_6.Width /2 , gfxExtras_6.Height /16 ) , 1 , SpriteEffects.None , 1 ) ;
                }
            else if ( extras_Page == 6 )
                {
                // Page 6 uses the tallest frames, 619 by 147, from gfxExtras_7. flameFrame must
                // stay small enough that flameFrame × 147 + 147 fits within the texture height.
                spriteBatch.Draw ( gfxExtras_7 , new Vector2 ( graphics.PreferredBackBufferWidth /2 , graphics.PreferredBackBufferHeight /2 ) , new Rectangle ( 0 , flameFrame *147 , 619 , 147 ) , new Color ( 255 , 255 , 255 , ( int ) flameAlpha ) , 0f , new Vector2 ( gfxExtras_7.Width /2 , gfxExtras_7.Height /16 ) , 1 , SpriteEffects.None , 1 ) ;
                }

            // The prompts use full opaque white instead of titleAlpha or flameAlpha, so backdrop
            // fades do not dim them. Their anchors depend on the layout: (264, 663) and (679, 663)
            // when aspectSelect is zero, and (341, 620) and (909, 620) otherwise.
            if ( aspectSelect == 0 )
                {
                // A non-zero textX_A means the left prompt is displaced. It is drawn textX_A
                // pixels left of its anchor, using the still first cell at y = 0 of gfxLRPage.
                if ( textX_A != 0 )
                    {
                    // The still cell is 84 by 26. A negative textX_A would push the prompt to the
                    // right instead.
                    spriteBatch.Draw ( gfxLRPage , new Vector2 ( 264 - textX_A , 663 ) , new Rectangle ( 0 , 0 , 84 , 26 ) , Color.White , 0 , Vector2.Zero , 1 , SpriteEffects.None , 1 ) ;
                    }
                else
                    {
                    // At rest the prompt animates with flameFrame. Source y is flameFrame × 26 +
                    // 26, which skips the first cell reserved for the displaced state: frame 0
                    // reads y 26 and frame 2 reads y 78.
                    spriteBatch.Draw ( gfxLRPage , new Vector2 ( 264 , 663 ) , new Rectangle ( 0 , flameFrame *26 + 26 , 84 , 26 ) , Color.White , 0 , Vector2.Zero , 1 , SpriteEffects.None , 1 ) ;
                    }

                // textX_B moves the second prompt the opposite way. It is added to x, so a
                // positive value pushes gfxBTitle to the right.
                if ( textX_B != 0 )
                    {
                    // Displaced state draws the still first cell of gfxBTitle, 78 by 19, at y = 0.
                    spriteBatch.Draw ( gfxBTitle , new Vector2 ( 679 + textX_B , 663 ) , new Rectangle ( 0 , 0 , 78 , 19 ) , Color.White , 0 , Vector2.Zero , 1 , SpriteEffects.None , 1 ) ;
                    }
                else
                    {
                    // At rest, source y is flameFrame × 19 + 19, so frame 1 reads y 38. As with
                    // the left prompt, the first cell is only shown while displaced.
                    spriteBatch.Draw ( gfxBTitle , new Vector2 ( 679 , 663 ) , new Rectangle ( 0 , flameFrame *19 + 19 , 78 , 19 ) , Color.White , 0 , Vector2.Zero , 1 , SpriteEffects.None , 1 ) ;
                    }
                }
            else
                {
                // Same two-state logic for the layout with non-zero aspectSelect, with the left
                // prompt anchored at (341, 620).
                if ( textX_A != 0 )
                    {
                    spriteBatch.Draw ( gfxLRPage , new Vector2 ( 341 - textX_A , 620 ) , new Rectangle ( 0 , 0 , 84 , 26 ) , Color.White , 0 , Vector2.Zero , 1 , SpriteEffects.None , 1 ) ;
                    }
                else
                    {
                    // Animated rest cell for the left prompt, offset by one 26-pixel cell as in
                    // the first layout.
                    spriteBatch.Draw ( gfxLRPage , new Vector2 ( 341 , 620 ) , new Rectangle ( 0 , flameFrame *26 + 26 , 84 , 26 ) , Color.White , 0 , Vector2.Zero , 1 , SpriteEffects.None , 1 ) ;
                    }

                // The right prompt is anchored at (909, 620) in this layout and still moves right
                // by textX_B.
                if ( textX_B != 0 )
                    {
                    spriteBatch.Draw ( gfxBTitle , new Vector2 ( 909 + textX_B , 620 ) , new Rectangle ( 0 , 0 , 78 , 19 ) , Color.White , 0 , Vector2.Zero , 1 , SpriteEffects.None , 1 ) ;
                    }
                else
                    {
                    // Animated rest cell for the right prompt, offset by one 19-pixel cell.
                    spriteBatch.Draw ( gfxBTitle , new Vector2 ( 909 , 620 ) , new Rectangle ( 0 , flameFrame *19 + 19 , 78 , 19 ) , Color.White , 0 , Vector2.Zero , 1 , SpriteEffects.None , 1 ) ;
                    }
                }
            }
    }
}
