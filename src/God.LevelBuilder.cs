#region UsingStatements
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace Invasion_One
{
    public partial class God : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Builds the scenery and civilians of gameLevel (1, 2 or 3) from its map picture and
        /// resets everything that belongs to one level. It runs for a new game, after a jump and
        /// after a purchase on the Break screen.
        /// </summary>
        private void LevelBuilder()
        {
            // Colour key of GFX\Game\Level_1, _2 and _3: 400 x 24 pixels, one pixel per 32 x 32
            // cell of the 12800 x 768 world. Black, transparent or any other colour is empty.
            //   white   ground, indestructible (row 18 down, y 576)
            //   red     building, maxHealth 10 / 15 / 20 on level 1 / 2 / 3
            //   blue    car, two cells "1/2" and "2/2", maxHealth 15 each
            //   cyan    truck, two cells "1/2" and "2/2", maxHealth 20 each
            //   magenta mailbox, maxHealth 5
            //   lime    cloud, top-left cell of its 128 x 64 picture, shots pass through
            //   yellow  civilian, on row 17 (y 544)
            // The variant letter comes from the column x: Car "ABCD"[x % 4], Truck and Mailbox
            // "AB"[x % 2]. level_Health, the maxHealth sum, is 3080 + 3875 + 6230 = 13185 =
            // total_Health: 300 x 10, 253 x 15 and 306 x 20 of building, plus one car, one truck
            // and two mailboxes (80) on every level and a second car (30) on level 3.
            // Tile sheets: A, D and E for level 1, 2 and 3. Ground (0, 0), building (32, 0),
            // mailboxes (64 or 96, 0), car halves (letter * 64 + half * 32, 32), truck halves
            // (letter * 64 + half * 32, 64), cloud (0, 96). Wrecks on sheet C: car (letter * 64,
            // 0), truck (letter * 64, 32), 64 x 32.

            #region Map
            gfxLevel = Content.Load<Texture2D>("GFX\\Game\\Level_" + gameLevel);
            levelData = new Color[gfxLevel.Width * gfxLevel.Height];
            gfxLevel.GetData(levelData);

            Texture2D sheet = gameLevel == 1 ? gfxSpritesheet_A : gameLevel == 2 ? gfxSpritesheet_D : gfxSpritesheet_E;

            // Level 1 has the suburban people, level 2 the ghettofab ones and level 3 the
            // unarmed soldiers.
            string[] types = { "Suburban White Male", "Suburban Black Male", "Suburban White Female Blue Dress", "Suburban White Female Red Dress", "Suburban Black Female Blue Dress", "Suburban Black Female Red Dress",
                "Ghettofab White Male", "Ghettofab Black Male", "Ghettofab White Female Blue Dress", "Ghettofab White Female Red Dress", "Ghettofab Black Female Blue Dress", "Ghettofab Black Female Red Dress",
                "White Unarmed Green Soldier", "Black Unarmed Green Soldier", "White Unarmed Blue Soldier", "Black Unarmed Blue Soldier" };

            List<Level> tiles = new List<Level>();
            List<Civilian> people = new List<Civilian>();

            // IDTag is the index the next tile gets in level.
            IDTag = 0;
            level_Health = 0;

            for (int i = 0; i < levelData.Length; i++)
            {
                int x = i % gfxLevel.Width;
                Color pixel = levelData[i];

                coordinateXY = new Vector2(x * 32, i / gfxLevel.Width * 32);

                if (pixel == Color.Yellow)
                {
                    // Set up the way the walking code leaves a civilian on the ground.
                    Civilian civilian = new Civilian();

                    civilian.alive = true;
                    civilian.type = types[(gameLevel - 1) * 6 + people.Count % (gameLevel < 3 ? 6 : 4)];
                    civilian.facing = diceRoll.Next(0, 2) == 0 ? "Left" : "Right";
                    civilian.health = 1;
                    civilian.speed = 1;
                    civilian.timer_B = (byte)diceRoll.Next(32, 256);
                    civilian.position = coordinateXY;
                    civilian.previousPOS = coordinateXY;
                    civilian.bounds_Hit = new Rectangle((int)coordinateXY.X + 11, (int)coordinateXY.Y + 12, 9, 20);
                    civilian.bounds_Nav = new Rectangle((int)coordinateXY.X, (int)coordinateXY.Y, 32, 32);

                    people.Add(civilian);
                    continue;
                }

                Level tile = new Level();

                if (pixel == Color.White)
                    tile.destructible = false;
                else if (pixel == Color.Red)
                {
                    tile.graphicXY = new Vector2(32, 0);
                    tile.maxHealth = 5 + 5 * gameLevel;
                }
                else if (pixel == Color.Magenta)
                {
                    tile.graphicXY = new Vector2(64 + x % 2 * 32, 0);
                    tile.maxHealth = 5;
                    tile.name = "Mailbox " + "AB"[x % 2];
                }
                else if (pixel == Color.Lime)
                {
                    tile.cloud = true;
                    tile.destructible = false;
                    tile.graphicXY = new Vector2(0, 96);
                }
                else if (pixel == Color.Blue || pixel == Color.Cyan)
                {
                    bool truck = pixel == Color.Cyan;

                    tile.maxHealth = truck ? 20 : 15;

                    // A car or truck is two cells of its colour. The right cell follows the left
                    // one in level, and each half's trigger is the other's index, so destroying
                    // either destroys both. Only the left half carries the wreck skeleton.
                    if (levelData[i - 1] == pixel && tiles[IDTag - 1].trigger == -1)
                    {
                        tile.graphicXY = tiles[IDTag - 1].graphicXY + new Vector2(32, 0);
                        tile.name = tiles[IDTag - 1].name.Replace("1/2", "2/2");
                        tile.trigger = IDTag - 1;

                        tiles[IDTag - 1].trigger = IDTag;
                    }
                    else
                    {
                        int letter = x % (truck ? 2 : 4);

                        tile.graphicXY = new Vector2(letter * 64, truck ? 64 : 32);
                        tile.name = (truck ? "Truck " : "Car ") + "ABCD"[letter] + " 1/2";
                        tile.skeleton = true;
                        tile.skeletonXY = new Vector2(letter * 64, truck ? 32 : 0);
                        tile.skeletonWidth = 64;
                        tile.skeletonHeight = 32;
                    }
                }
                else
                    continue;

                tile.alive = true;
                tile.graphic = sheet;
                tile.IDTag = IDTag;
                tile.position = coordinateXY;

                // Clouds keep the empty default bounds, so nothing hits them.
                if (!tile.cloud)
                    tile.bounds = new Rectangle((int)coordinateXY.X, (int)coordinateXY.Y, 32, 32);

                if (tile.destructible)
                {
                    tile.health = tile.maxHealth;
                    level_Health += tile.maxHealth;
                }

                tiles.Add(tile);
                IDTag++;
            }

            level = tiles.ToArray();
            civilians = people.ToArray();
            #endregion

            #region Reset
            // The pools are reused: nothing from the last level is left alive.
            foreach (Blood bloodDrop in blood)
                bloodDrop.alive = false;

            foreach (Helicopter helicopter in helicopters)
                helicopter.alive = false;

            foreach (Projectile projectile in projectiles)
                projectile.alive = false;

            foreach (Soldier soldier in soldiers)
                soldier.alive = false;

            foreach (Tank tank in tanks)
                tank.alive = false;

            // The jump target is 50, 60 and 70 percent.
            level_Percent = 40 + 10 * gameLevel;

            level_Damage = 0;
            damage_Percent = 0;
            damage_Previous = 0;
            damage_Color = new Color(63, 63, 63);

            gameTimer = 300 / gameLevel;

            // The next jump rises 2 pixels a frame for 30 frames, then speeds up.
            levelJump = false;
            jumpSpeed = 2;
            jumpTimer = 30;

            txtToggle = false;
            txtAlpha = 0;

            barrier = false;

            // The saucer starts at the left end above the screen. -127 is not moved by the rest
            // of a jump frame, and it descends to 128 in 255 frames, as long as the fade in.
            saucerXY = new Vector2(640, -127);

            if (aspectSelect == 0)
                cameraXY = new Vector2(saucerXY.X + 64, 384);
            else
                cameraXY = new Vector2(saucerXY.X + 64, 360);
            #endregion
        }
    }
}
