namespace RuntimeLicensing
{
	internal enum NIGECGIIMHPMBAPNJKHDCOAPCIDNCDIEPONJ
	{
		Negative = -1,
		Zero = 0,
		Positive = 1
	}
}
