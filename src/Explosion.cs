/*
 * Stores one explosion's state in public fields and has no behavior of its own. A new instance
 * starts with alive false, and every other field keeps its default of zero or null.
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
    class Explosion {
        #region Declarations

        /// <summary>
        /// frame and the two timers are bytes, so they hold 0 to 255 and wrap past 255 in unchecked
        /// arithmetic.
        /// </summary>
        public bool alive; public byte frame, timer_A, timer_B;
        public float rotation; public Texture2D graphic;
        public Vector2 position;

        #endregion
        #region Initialization

        public Explosion() {
            alive = false;
        }

        #endregion
    }
}
