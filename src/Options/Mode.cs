/*
 * Declares an internal enum of three modes with explicit values 1 to 3.
 */
namespace Options
{
	internal enum Mode
	{
		/// <summary>
		/// Numbering starts at 1, so default(Mode), which is 0, matches no member.
		/// </summary>
		First = 1,
		Second = 2,
		Third = 3,
	}
}
