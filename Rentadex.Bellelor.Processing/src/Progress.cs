using System;

namespace Rentadex.Bellelor.Processing
{
    /// <summary>
    /// Represents the progress of a task.
    /// </summary>
    public readonly struct Progress : IEquatable<Progress>
    {
        /// <summary>
        /// Checks whether progresses are equal.
        /// </summary>
        /// <param name="left">The first progress to compare.</param>
        /// <param name="right">The second progress to compare.</param>
        public static bool operator ==(Progress left, Progress right) => left.Equals(right);

        /// <summary>
        /// Checks whether progresses are not equal.
        /// </summary>
        /// <param name="left">The first progress to compare.</param>
        /// <param name="right">The second progress to compare.</param>
        public static bool operator !=(Progress left, Progress right) => !left.Equals(right);

        /// <summary>
        /// Checks whether the progress on the left side if before the progress on the right side.
        /// </summary>
        /// <param name="left">The progress to compare by.</param>
        /// <param name="right">The progress to compare to.</param>
        public static bool operator <(Progress left, Progress right) => left.CurrentProgressPercentage < right.CurrentProgressPercentage;

        /// <summary>
        /// Checks whether the progress on the left side if is after the progress on the right side.
        /// </summary>
        /// <param name="left">The progress to compare by.</param>
        /// <param name="right">The progress to compare to.</param>
        public static bool operator >(Progress left, Progress right) => left.CurrentProgressPercentage > right.CurrentProgressPercentage;

        /// <summary>
        /// Checks whether the progress on the left side if before or is equal the progress on the right side.
        /// </summary>
        /// <param name="left">The progress to compare by.</param>
        /// <param name="right">The progress to compare to.</param>
        public static bool operator <=(Progress left, Progress right) => left == right || left < right;

        /// <summary>
        /// Checks whether the progress on the left side if after or is equal the progress on the right side.
        /// </summary>
        /// <param name="left">The progress to compare by.</param>
        /// <param name="right">The progress to compare to.</param>
        public static bool operator >=(Progress left, Progress right) => left == right || left > right;

        /// <summary>
        /// Gets the current amount of processed items.
        /// </summary>
        public long CurrentProgress { get; }

        /// <summary>
        /// Gets the total amount of items to process.
        /// </summary>
        public long TotalProgress { get; }

        /// <summary>
        /// Gets the amount of processed items divided by the total amount of items to process in percentages.
        /// </summary>
        public decimal CurrentProgressPercentage { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Progress" /> structure.
        /// </summary>
        /// <param name="currentProgress">The value to set <see cref="CurrentProgress" /> to.</param>
        /// <param name="totalProgress">The value to set <see cref="TotalProgress" /> to.</param>
        public Progress(long currentProgress, long totalProgress)
        {
            // No range check is made here. A negative count, or a count above the total, is stored
            // as given, so 15/10 gives 150 percent.
            CurrentProgress = currentProgress;
            // Change, Start and Finish copy this total unchanged, so only the current count varies
            // between derived values.
            TotalProgress = totalProgress;
            // A zero total reads 100 instead of dividing by zero, and the equality test makes a
            // finished task always read exactly 100 even when the division would leave a
            // repeating fraction.
            // Dividing before multiplying keeps the value as a decimal fraction: for 3/10, 100 /
            // 10 = 10, and 10 * 3 = 30. For 1/3, 100 / 3 * 1 gives 33.333… to decimal precision,
            // and ToString rounds it to "33%". The ordering operators compare only this
            // percentage, while equality compares the two counts. So 1/2 and 5/10 are neither less
            // nor greater than each other, and they are also not equal, which makes <= and >=
            // false for that pair.
            CurrentProgressPercentage = currentProgress == totalProgress || totalProgress == 0 ? 100M : 100M / totalProgress * currentProgress;
        }

        /// <summary>
        /// Returns a new progress with updated <see cref="CurrentProgress" />.
        /// </summary>
        /// <param name="currentProgress">The value to set <see cref="CurrentProgress" /> to.</param>
        public Progress Change(long currentProgress) => new Progress(currentProgress, TotalProgress);

        /// <summary>
        /// Returns a new progress with <see cref="CurrentProgress" /> set to 0.
        /// </summary>
        public Progress Start() => Change(0);

        /// <summary>
        /// Returns a new progress with <see cref="CurrentProgress" /> set to <see cref="TotalProgress" />.
        /// </summary>
        public Progress Finish() => Change(TotalProgress);

        /// <summary>
        /// Returns a human-readable string representation of the progress.
        /// </summary>
        public override string ToString() => $"{CurrentProgress}/{TotalProgress} ({CurrentProgressPercentage:0}%)";

        /// <summary>
        /// Checks whether the progress equals to another one.
        /// </summary>
        /// <param name="other">Another one progress.</param>
        public bool Equals(Progress other) => CurrentProgress == other.CurrentProgress && TotalProgress == other.TotalProgress;

        /// <summary>
        /// Checks whether the progress equals to another object.
        /// </summary>
        /// <param name="obj">Another object.</param>
        public override bool Equals(object obj) => obj is Progress progress ? Equals(progress) : base.Equals(obj);

        /// <summary>
        /// Returns the hash code for the progress using the calculation: hash(<see cref="CurrentProgress" />) xor hash(<see cref="TotalProgress" />).
        /// </summary>
        public override int GetHashCode() => CurrentProgress.GetHashCode() ^ TotalProgress.GetHashCode();
    }
}
