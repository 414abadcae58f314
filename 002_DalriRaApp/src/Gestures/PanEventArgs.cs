/*
 * Carries pan gesture data as movement since the previous event, accumulated movement and
 * velocity. CalculateDistances derives the delta and total from the center of the previous
 * arguments, resetting or carrying the total when the touch count changes. Diff rebuilds the delta
 * against an earlier event's total. Equality and hashing add the three points to the base
 * comparison.
 */
using System;

using Xamarin.Forms;

namespace DalriRa.App.Gestures
{
    public class PanEventArgs : BaseGestureEventArgs
    {
        public virtual Point DeltaDistance { get; protected set; }
        public virtual Point TotalDistance { get; protected set; }
        public virtual Point Velocity { get; protected set; }
        /// <summary>
        /// Sets DeltaDistance and TotalDistance from the arguments of the previous event; when
        /// previous is some other gesture-args type, it is used for the touch count and center, but
        /// the total restarts from this delta.
        /// </summary>
        protected void CalculateDistances(BaseGestureEventArgs previous)
        {
            var previousArgs = previous as PanEventArgs;

            // No earlier event means the pan has just started, so both distances are zero.
            if (previous == null)
            {
                DeltaDistance = Xamarin.Forms.Point.Zero;
                TotalDistance = Xamarin.Forms.Point.Zero;
            }
            else if (Touches.Length != previous.Touches.Length)
            {
                // When a finger is added or lifted the center jumps, so the delta is zeroed
                // instead of counting that jump as movement; the total carries over unchanged.
                DeltaDistance = Xamarin.Forms.Point.Zero;
                TotalDistance = previousArgs != null ? previousArgs.TotalDistance : Xamarin.Forms.Point.Zero;
            }
            else
            {
                // Example: previous center (10,20), current center (13,24) gives a delta of (3,4);
                // with a previous total of (5,5) the new total is (8,9).
                DeltaDistance = Center.Subtract(previous.Center);
                TotalDistance = previousArgs != null ? previousArgs.TotalDistance.Add(DeltaDistance) : DeltaDistance;
            }
        }

        /// <summary>
        /// Copies every field except the delta, which becomes the total distance travelled since
        /// lastArgs. For example, a total of (8,9) against a last total of (5,5) gives a delta of
        /// (3,4).
        /// </summary>
        internal PanEventArgs Diff(PanEventArgs lastArgs)
        {
            return new PanEventArgs
            {
                Cancelled = Cancelled,
                Handled = Handled,
                ViewPosition = ViewPosition,
                Touches = Touches,
                Sender = Sender,
                Velocity = Velocity,
                TotalDistance = TotalDistance,
                DeltaDistance = TotalDistance.Subtract(lastArgs.TotalDistance),
            };
        }

        /// <summary>
        /// Non-pan objects, including null, compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as PanEventArgs;
            return other != null && Equals(other);
        }

        /// <summary>
        /// Compares the three pan points first, then defers to the base comparison for the shared
        /// fields.
        /// </summary>
        public bool Equals(PanEventArgs other)
        {
            if (other == null)
                return false;

            if (!DeltaDistance.Equals(other.DeltaDistance))
                return false;

            if (!TotalDistance.Equals(other.TotalDistance))
                return false;

            if (!(Velocity.Equals(other.Velocity)))
                return false;

            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            // Combines the base hash with the three point hashes by XOR, so arguments that are
            // equal under Equals hash alike.
            return base.GetHashCode() ^ DeltaDistance.GetHashCode() ^ TotalDistance.GetHashCode() ^ Velocity.GetHashCode();
        }
    }
}
