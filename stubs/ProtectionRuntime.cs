// Stand-in for the protection runtime a protected build carries: its start-up hooks do nothing and its numbered string lookup gives an empty string.
namespace DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA
{
	internal static class JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH
	{
		internal static void PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME()
		{
		}

		internal static string KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(int id)
		{
			return string.Empty;
		}
	}
}

namespace HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB
{
	internal static class MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO
	{
		internal static void SLV0fFIsptsZtjvFft17()
		{
		}
	}
}
