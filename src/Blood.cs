/*
 * Holds one Blood entry's public state; a new instance starts not alive.
 */
namespace Invasion_One
{
    class Blood
    {
        public bool alive;
        public byte speed;
        public byte timer;
        
        public Microsoft.Xna.Framework.Vector2 position;

        public Blood()
        {
            alive = false;
        }
    }
}
