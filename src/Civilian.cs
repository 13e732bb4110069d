/*
 * Holds one Civilian's public state as plain fields with no behaviour of their own, so other code
 * reads and sets each field directly.
 */
namespace Invasion_One
{
    class Civilian
    {
        public bool alive;
        public bool moving;
        public bool toggle;
        public byte frame;
        public byte speed;
        public byte timer_A;
        public byte timer_B;
        public int health;

        public Microsoft.Xna.Framework.Rectangle bounds_Hit;
        public Microsoft.Xna.Framework.Rectangle bounds_Nav;
        public Microsoft.Xna.Framework.Vector2 position;
        public Microsoft.Xna.Framework.Vector2 previousPOS;

        public string armament;
        public string facing;
        public string type;

        /// <summary>
        /// Fields not set here, such as speed, timer_B, health, facing, type, the rectangles and
        /// the vectors, keep their language defaults of zero or null.
        /// </summary>
        public Civilian()
        {
            alive = false;
            armament = "None";
            frame = 0;
            timer_A = 0;
            moving = false;
            toggle = false;
        }
    }
}
