// The host program: plays the frame application's part. It creates the driver, connects it to the device
// stand-in and runs the commands typed on standard input, one a line.
using System;
using System.Linq;
using DeviceDriver;
using SDKFFPROTOCOLLib;

static class Program
{
	static int Main()
	{
		CDeviceDriver driver = new CDeviceDriver(new SDKFFFmsServices(CSimulatedDevice.CreateTransmitter()));
		Console.WriteLine("commands: ident | read INDEX [SUBINDEX] | write INDEX [SUBINDEX] = HEXBYTES | quit");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0)
				continue;
			try
			{
				switch (w[0])
				{
					case "quit":
						return 0;
					case "ident":
						foreach (string name in new[] { "MANUFAC_ID", "DEV_TYPE", "DEV_REV" })
						{
							SDKFFObjectDescription od = driver.SDKModule.GetOD("__resource_block_2_0." + name)[0];
							Console.WriteLine("{0} {1} = {2}", od.Index, od.Name, Hex(od.Value));
						}
						break;
					case "read":
						byte[] data = driver.SDKModule.Read(uint.Parse(w[1]), w.Length > 2 ? uint.Parse(w[2]) : 0);
						Console.WriteLine(data == null ? "refused" : Hex(data));
						break;
					case "write":
						int eq = Array.IndexOf(w, "=");
						byte[] bytes = w.Skip(eq + 1).Select(b => Convert.ToByte(b, 16)).ToArray();
						var error = eq == 3 ? driver.SDKModule.WriteSubIndex(uint.Parse(w[1]), uint.Parse(w[2]), bytes)
							: driver.SDKModule.WriteIndex(uint.Parse(w[1]), bytes);
						Console.WriteLine(error.ErrorClass == 0 ? "written" : "refused: error class " + error.ErrorClass + ", code " + error.ErrorCode);
						break;
					default:
						Console.WriteLine("unknown command: " + w[0]);
						break;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("error: " + e.Message);
			}
		}
		return 0;
	}

	static string Hex(byte[] data)
	{
		return string.Join(" ", data.Select(b => b.ToString("X2")));
	}
}
