/*
 * WCF contract for the licence server: Validate takes licence bytes, user and hardware id, and
 * returns acceptance plus a message.
 */
using System.ServiceModel;

namespace RuntimeLicensing
{
	[ServiceContract(Namespace = "http://tempuri.org/")]
	public interface hKbV0NIkrxmjDtgaD7cJbeLP
	{
		[OperationContract]
		bool Validate(byte[] license, string user, string hardwareId, out string message);
	}
}
