namespace RENREVIO.Ctrls.ItemViewer
{
	/// <summary>
	/// tells layout direction
	/// </summary>
	public enum Direction
	{
		/// <summary>
		/// towards the right end of the container
		/// </summary>
		Right,
		/// <summary>
		/// towards the downmost end of the container
		/// </summary>
		Down,
		/// <summary>
		/// indicates direction is not applicable - like for an invalid parent
		/// </summary>
		None
	}
}
