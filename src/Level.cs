/*
 * Holds one level object's state as public fields and has no behavior. A new instance is not
 * alive, has no cloud, is destructible, and has zero health.
 */
#region UsingStatements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
#endregion

namespace Invasion_One {
    class Level {
        #region Declarations

        public bool alive, cloud, destructible, skeleton;
        public int health, IDTag, maxHealth, skeletonWidth, skeletonHeight, trigger;
        public Rectangle bounds;
        public string name;
        public Texture2D graphic;
        public Vector2 graphicXY, position, skeletonXY;

        #endregion
        #region Initialization

        public Level() {
            alive = false; cloud = false; destructible = true; health = 0;
            // Unlike the other fields, name starts as a non-null string and trigger at -1.
            // Everything else not set here keeps its default of zero, false or null.
            name = "None"; trigger = -1;
        }

        #endregion
    }
}
