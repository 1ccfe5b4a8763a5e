/*
 * Outcomes of a licence check; None is the value before any check sets one.
 */
namespace RuntimeLicensing
{
	internal enum CheckResult
	{
		None,
		Valid,
		NotFound,
		InvalidData,
		InvalidSignature,
		Expired,
		WrongHardware,
		ServerRefused,
		ServerUnavailable
	}
}
