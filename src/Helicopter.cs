/*
 * Holds one helicopter's state as public fields and has no behavior. A new instance is not alive,
 * with shieldFlare false and frame, shield, shieldTimer and timer at zero, which match their
 * defaults. The strings start null, and the rectangles and position start zeroed.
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
    class Helicopter {
        #region Declarations

        public bool alive, shieldFlare;
        /// <summary>
        /// These byte counters hold 0 to 255 and wrap past 255 in unchecked arithmetic.
        /// </summary>
        public byte frame, ID, recharge, shieldFrame, shieldTimer, timer;
        public int health, shield;
        public Rectangle bounds_Hit, bounds_Nav;
        public string facing, type;
        public Vector2 position;

        #endregion
        #region Initialization

        public Helicopter() {
            alive = false; frame = 0; shield = 0; shieldFlare = false;
            shieldTimer = 0; timer = 0;
        }

        #endregion
    }
}
