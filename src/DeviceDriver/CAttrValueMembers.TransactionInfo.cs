namespace DeviceDriver.Types
{
	public partial class CAttrValueMembers
	{
		/// <summary>The device interaction that the members of this record are read and written through.</summary>
		internal class CTransactionInfo
		{
			internal DeviceDriver.DeviceInteraction.CProducerConsumer DeviceInteraction;

			internal void SetDeviceInteraction(DeviceDriver.DeviceInteraction.CProducerConsumer deviceInteraction) { DeviceInteraction = deviceInteraction; }
		}

		internal readonly CTransactionInfo TransactionInfo = new CTransactionInfo();
	}
}
