/*
 * Sign of a number as the values -1, 0 and 1.
 */
namespace RuntimeLicensing
{
	internal enum Sign
	{
		Negative = -1,
		Zero = 0,
		Positive = 1
	}
}
