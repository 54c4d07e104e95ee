using System.CodeDom.Compiler;
using System.ServiceModel;

namespace SingleWetVersion.ServiceReference1
{
	[ServiceContract(Namespace = "http://bllerp.itf.nc/ISaveArrive", ConfigurationName = "ServiceReference1.ISaveArrivePortType")]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public interface ISaveArrivePortType
	{
		[OperationContract(Action = "urn:SaveArriveVOs", ReplyAction = "urn:SaveArriveVOsResponse")]
		[XmlSerializerFormat(SupportFaults = true)]
		[return: MessageParameter(Name = "return")]
		SaveArriveVOsResponse SaveArriveVOs(SaveArriveVOsRequest request);

		[OperationContract(Action = "urn:testWsIsOpen", ReplyAction = "urn:testWsIsOpenResponse")]
		[return: MessageParameter(Name = "return")]
		[XmlSerializerFormat(SupportFaults = true)]
		testWsIsOpenResponse testWsIsOpen(testWsIsOpenRequest request);
	}
}
