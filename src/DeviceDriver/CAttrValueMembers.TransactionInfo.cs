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

		/// <summary>The attribute a record member refers to; the generated tables hold no member references.</summary>
		internal eAttributeIdx GetItem_Reference(ushort ItemNo) { return eAttributeIdx.noAttribute; }
	}
}
