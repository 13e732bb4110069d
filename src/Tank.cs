/*
 * Holds one tank's state as public fields and has no behavior. The constructor sets only alive,
 * frame, timer_A and moving, so firing, timer_B, recharge and health keep their default false or
 * zero. The type string starts null, and the vectors start zeroed.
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
    class Tank {
        #region Declarations

        public bool alive, firing, moving;
        public byte frame, ID, recharge, timer_A, timer_B;
        public float rotation;
        public int health;
        public Rectangle bounds_Hit, bounds_Nav;
        public string type;
        public Vector2 cannonPOS, position, previousPOS;

        #endregion
        #region Initialization

        public Tank() {
            alive = false; frame = 0; timer_A = 0; moving = false;
        }

        #endregion
    }
}
