#region Using Statements

using System;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

#endregion

namespace Invasion_One
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class God : Microsoft.Xna.Framework.Game
    {
        #region Drawings
        #region Title Drawings

        /// <summary>
        /// Handle title effects
        /// </summary>
        private void DrawTitle_Effects() {
            // The origin is the texture's centre, so each smoke layer is centred on screen and
            // moved up or down only by its own Y offset. Both layers share titleAlpha, so they
            // fade together.
            spriteBatch.Draw(gfxSmoke, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2 + smokeY_A), null, new Color(255, 255, 255, (int)titleAlpha), 0f, new Vector2(gfxSmoke.Width / 2, gfxSmoke.Height / 2), 1, SpriteEffects.None, 0);
            spriteBatch.Draw(gfxSmoke, new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2 + smokeY_B), null, new Color(255, 255, 255, (int)titleAlpha), 0f, new Vector2(gfxSmoke.Width / 2, gfxSmoke.Height / 2), 1, SpriteEffects.None, 0);

        }
        #endregion
        #endregion

        #region Storage
        /// <summary>
        /// Setup the storage device
        /// </summary>
        /// <param name="result">The result async</param>
        private void StorageDeviceSelection(IAsyncResult result) {
            // EndShowSelector is only called for a finished, non-null result.
            if (result != null && result.IsCompleted) {
                //Get device
                storageDevice = StorageDevice.EndShowSelector(result);

                // A null device means no device was picked.
                if (storageDevice == null) {
                    noDevice = true;

                    //Reset some things
                    if (titlePhase == "Storage") {
                        // Text positions are reset only while the title is in its storage phase.
                        textX_A = 0;
                        textX_B = 0;
                    } 
                }
                // Runs whether or not a device was picked.
                storagePhase = 0;
            }
        }

        /// <summary>
        /// Open the container with the save data
        /// </summary>
        /// <param name="storageDevice">The device to open the container on</param>
        /// <param name="saveGameName">The name of the save, creates one if not found</param>
        /// <returns>The container of the save</returns>
        static StorageContainer OpenContainer(StorageDevice storageDevice, string saveGameName) {
            IAsyncResult result = storageDevice.BeginOpenContainer(saveGameName, null, null);
            // Blocks the calling thread until the container is open, so the method returns only
            // once the open has finished.
            result.AsyncWaitHandle.WaitOne();
            StorageContainer container = storageDevice.EndOpenContainer(result);
            // Closing the wait handle releases its system resource once it is no longer needed.
            result.AsyncWaitHandle.Close();
            return container;
        }
        #endregion
    }
}
