/*
 * Declares the callbacks a service pushes to a connected client about message status changes,
 * newly added messages, and users coming online or going offline.
 */
namespace LMS.Frame.vService
{
    /// <summary>
    /// Sever Send Message To DBClinet
    /// </summary>
    public interface IServiceDBOperationCallBack
    {
        /// <summary>
        /// One-way operations return no reply, so the service does not wait on the client.
        /// </summary>
        [System.ServiceModel.OperationContract(IsOneWay=true)]
        void StatusChanged(ClinetMessage job);
        [System.ServiceModel.OperationContract(IsOneWay = true)]
        void OnAdd(ClinetMessage newJob);
        [System.ServiceModel.OperationContract(IsOneWay = true)]
        void NewUser(string value);
        [System.ServiceModel.OperationContract(IsOneWay = true)]
        void OffLineUser(string value);
    }
}
