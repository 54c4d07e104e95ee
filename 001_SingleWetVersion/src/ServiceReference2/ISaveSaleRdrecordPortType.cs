using System.CodeDom.Compiler;
using System.ServiceModel;

namespace SingleWetVersion.ServiceReference2
{
	[ServiceContract(Namespace = "http://sale.bllerp.itf.nc/ISaveSaleRdrecord", ConfigurationName = "ServiceReference2.ISaveSaleRdrecordPortType")]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public interface ISaveSaleRdrecordPortType
	{
		[XmlSerializerFormat(SupportFaults = true)]
		[return: MessageParameter(Name = "return")]
		[OperationContract(Action = "urn:SaveSaleRdercord", ReplyAction = "urn:SaveSaleRdercordResponse")]
		SaveSaleRdercordResponse SaveSaleRdercord(SaveSaleRdercordRequest request);
	}
}
