/*
 * Hosts this class as a WCF service over unsecured net.tcp on two endpoints, then calls each
 * through a client channel: the line call must return a typed fault echoing its path, and the
 * report call must store its path.
 */
using System.ServiceModel;
using System.Threading;
using Cyretix.As.Oib.SiplacePro.LineControl.Contracts.Faults;
using Cyretix.As.Oib.SiplacePro.LineControl.Contracts.Message;
using Cyretix.As.Oib.SiplacePro.LineControl.Contracts.Service;
using Xunit;

public class ContractTests : ILineControlInternal, ISetupDownloadReceiver
{
    /// <summary>
    /// Static because WCF creates its own service instances rather than using the test's, so only a
    /// static lets handler and test share the value.
    /// </summary>
    static string received;

    void ILineControlInternal.TestUpdateSetupFromLine(string setupFullPath) =>
        throw new FaultException<SiplaceProLineControlFault>(new SiplaceProLineControlFault { Message = setupFullPath });

    void ISetupDownloadReceiver.SetupDownloadReport(SetupDownloadReportRequest request) => received = request.SetupFullPath;

    [Fact]
    public void ContractsWorkOverWcf()
    {
        var binding = new NetTcpBinding(SecurityMode.None);
        var url = "net.tcp://localhost:8731/";
        var host = new ServiceHost(typeof(ContractTests));
        host.AddServiceEndpoint(typeof(ILineControlInternal), binding, url + "line");
        host.AddServiceEndpoint(typeof(ISetupDownloadReceiver), binding, url + "report");
        host.Open();
        var line = new ChannelFactory<ILineControlInternal>(binding, url + "line").CreateChannel();
        var fault = Assert.Throws<FaultException<SiplaceProLineControlFault>>(() => line.TestUpdateSetupFromLine("a.setup"));
        Assert.Equal("a.setup", fault.Detail.Message);
        new ChannelFactory<ISetupDownload>(binding, url + "report").CreateChannel()
            .SetupDownloadReport(new SetupDownloadReportRequest { SetupFullPath = "b.setup" });
        // Polls up to 10000 ms for the handler to record the path; on timeout the assertion fails.
        Assert.True(SpinWait.SpinUntil(() => received == "b.setup", 10000));
        host.Close();
    }
}
