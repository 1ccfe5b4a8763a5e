namespace IDMKKFPHFONMHEOCJDHOGNANOCPBEACCHLBG
{
	internal enum MIKCGMKIJIDHFNEMLMFNAPELLCPPBKOEOFOJ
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
