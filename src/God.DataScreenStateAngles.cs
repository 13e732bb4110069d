/*
 * Declares a save record of nine scores and nine names, the set of screen states, and two angle
 * helpers. TurnToFace turns a current angle toward a target point by at most turnSpeed per call.
 * It relies on WrapAngle, so the turn goes the short way round and the result stays between minus
 * pi and pi.
 */
#region UsingStatements
using System;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace Invasion_One {
    public partial class God : Microsoft.Xna.Framework.Game {
        #region Declarations

        public struct Data { // Used during serialization when saving and loading game.
            public byte score_1st, score_2nd, score_3rd, score_4th, score_5th, score_6th, score_7th, score_8th, score_9th;
            public string name_1st, name_2nd, name_3rd, name_4th, name_5th, name_6th, name_7th, name_8th, name_9th;
        }

        enum ScreenState { // Used with determining which screen is displayed at the moment.
            Break, Credits, Ending, Extras, Game, HighScores, Intro, NowLoading, Options, Storage_Saving, Title
        }

        #endregion
        #region Procedures

        private static float TurnToFace(Vector2 position, Vector2 faceThis, float currentAngle, float turnSpeed) {
            // consider this code part of the engine: (:
            float x = faceThis.X - position.X;
            float y = faceThis.Y - position.Y;
            float desiredAngle = (float)Math.Atan2(y, x);
            // Wrapping the difference picks the shorter turn. Current 3.0 and desired -3.0 give
            // -6.0, which wraps to about 0.28, so the turn crosses pi instead of sweeping back
            // through zero.
            float difference = WrapAngle(desiredAngle - currentAngle);
            // With turnSpeed 0.1, a difference of 0.28 is cut to 0.1, so a large gap closes over
            // several calls.
            difference = MathHelper.Clamp(difference, -turnSpeed, turnSpeed);
            // The sum can leave the range, for example 3.1 plus 0.1, so it is wrapped again.
            return WrapAngle(currentAngle + difference);
        }

        private static float WrapAngle(float radians) {
            // consider this code part of the engine: (:
            while (radians < -MathHelper.Pi) {
                radians += MathHelper.TwoPi;
            }
            while (radians > MathHelper.Pi) {
                radians -= MathHelper.TwoPi;
            }
            return radians;
        }

        #endregion
    }
}
