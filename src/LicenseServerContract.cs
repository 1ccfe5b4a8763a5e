using System.ServiceModel;

namespace RuntimeLicensing
{
	[ServiceContract(Namespace = "http://tempuri.org/")]
	public interface hKbV0NIkrxmjDtgaD7cJbeLP
	{
		[OperationContract]
		string Validate(byte[] license, string hardwareId);
	}
}
