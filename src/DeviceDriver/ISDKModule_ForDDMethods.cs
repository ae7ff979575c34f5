namespace DeviceDriver.AttributeComputation
{
	/// <summary>What DD methods use of the SDK module.</summary>
	public interface ISDKModule_ForDDMethods
	{
		void Acknowledge(string message);
		void ErrorMessage(string message);
		bool isOfflineAborted();
	}
}
