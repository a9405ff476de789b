/*
 * Declares two WCF contracts for setup download reports: a one-way sender contract and a
 * request-reply receiver contract. Both operations share the same Action string, so WCF routes
 * messages sent through ISetupDownload to the receiver's SetupDownloadReport.
 */
using System.ServiceModel;
using Cyretix.As.Oib.SiplacePro.LineControl.Contracts.Message;

namespace Cyretix.As.Oib.SiplacePro.LineControl.Contracts.Service
{
	[ServiceContract(Namespace = "http://www.oib-vendor.example/OIB/2008/05/SiplacePro/LineControl/Contracts/Service")]
	public interface ISetupDownload
	{
		[OperationContract(Action = "http://www.oib-vendor.example/OIB/2008/05/SiplacePro/LineControl/Contracts/Service" + @"\SetupDownload", IsOneWay = true)]
		void SetupDownloadReport(SetupDownloadReportRequest request);
	}

	[ServiceContract(Namespace = "http://www.oib-vendor.example/OIB/2008/05/SiplacePro/LineControl/Contracts/Service")]
	public interface ISetupDownloadReceiver
	{
		/// <summary>
		/// Unlike the sender contract, this operation is not one-way. Its Action must stay
		/// identical to the one on ISetupDownload, or incoming reports will no longer match this
		/// operation.
		/// </summary>
		[OperationContract(Action = "http://www.oib-vendor.example/OIB/2008/05/SiplacePro/LineControl/Contracts/Service" + @"\SetupDownload")]
		void SetupDownloadReport(SetupDownloadReportRequest request);
	}
}
