/*
 * Holds one projectile's state as public fields and has no behavior. The constructor only sets
 * alive to false, so damage, speed, rotation and velocity start at zero, and graphic and name
 * start null.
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
    class Projectile {
        #region Declarations

        /// <summary>
        /// damage and frame are bytes, so they hold 0 to 255 and wrap past 255.
        /// </summary>
        public bool alive, friendly; public byte damage, frame;
        public float rotation; public int speed;
        public Rectangle bounds; public string name;
        public Texture2D graphic; public Vector2 position, velocity;

        #endregion
        #region Initialization

        public Projectile() {
            alive = false;
        }

        #endregion
    }
}
