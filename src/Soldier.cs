/*
 * Holds one soldier's state as public fields and has no behavior. A new instance is not alive and
 * not moving, with toggle false and frame and timer at zero, all matching their defaults. The
 * strings start null, and the vectors and rectangles start zeroed.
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
    class Soldier {
        #region Declarations

        public bool alive, moving, toggle;
        public byte frame, ID, recharge, timer;
        public float rotation;
        public int health;
        public Rectangle bounds_Hit, bounds_Nav;
        public string armament, facing, type;
        public Vector2 armamentPOS, position, previousPOS;

        #endregion
        #region Initialization

        public Soldier() {
            alive = false; frame = 0; timer = 0; moving = false;
            toggle = false;
        }

        #endregion
    }
}
