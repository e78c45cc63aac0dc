namespace mset
{
	/// <summary>
	///Allows us to pick where the object goes to
	/// </summary>
	public enum Corner
	{
        /// <summary>
        /// Values run 0 to 6 in this order; reordering changes them.
        /// </summary>
        TopLeft, TopRight, TopCenter, BottomLeft, BottomRight, BottomCenter, Center
    }
}
