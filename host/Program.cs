// The host program: plays the frame application's part. It creates the driver, connects it to the device
// stand-in and runs the commands typed on standard input, one a line.
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using DeviceDriver;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using Types;

static class Program
{
	static int Main()
	{
		CDeviceDriver driver = new CDeviceDriver(new SDKFFFmsServices(CSimulatedDevice.CreateTransmitter()));
		driver.SDKModule.UserMessage += Console.WriteLine;
		driver.Start();
		Console.WriteLine("actions: identcheck | enter MENU|PARAM on|off | leave MENU|PARAM on|off | edit PARAM on|off VALUE"
			+ " (MENU: __DDC_addons_0_MENU2___DDC__download_menu, __DDC_addons_0_MENU3___DDC__upload_menu, ...)");
		Console.WriteLine("commands: ident | read INDEX [SUBINDEX] | write INDEX [SUBINDEX] = HEXBYTES | get ATTR on|off"
			+ " | observe ATTR on|off | unobserve ATTR on|off | set PARAM on|off VALUE | deps PARAM | copy on|off | refresh on|off"
			+ " | run BLOCK.0.METHOD.NAME on|off | quit");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Splitting on spaces and tabs with empty entries removed turns "  get  X  on" into
			// three words and a blank line into none, which is skipped.
			string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0)
				continue;
			// A command with too few words throws IndexOutOfRangeException; that, parse errors and
			// timeouts are all caught below and printed, and the next line is read.
			try
			{
				switch (w[0])
				{
					case "quit":
						driver.Stop();
						return 0;
					case "get":
						Get(driver, Attr(w[1]), Dataset(w[2]));
						break;
					case "observe":
						driver.AttributeComputation.StartObserve(Attr(w[1]), Dataset(w[2]), Print);
						break;
					case "unobserve":
						driver.AttributeComputation.StopObserve(Attr(w[1]), Dataset(w[2]), Print);
						break;
					case "set":
						// Status starts at success and is overwritten by the callback; if no
						// answer comes within the wait, Wait throws and nothing is printed for
						// this command.
						eMethodExecStatus status = eMethodExecStatus.DD_APP_STATUS_SUCCESS;
						// The value is every word after the third, joined by single spaces, so
						// "set P on 1   2" passes "1 2".
						Wait(done => driver.AttributeComputation.SetValue(Attr(w[1]), Dataset(w[2]), string.Join(" ", w.Skip(3)), s => { status = s; done(); }));
						Console.WriteLine(status == eMethodExecStatus.DD_APP_STATUS_SUCCESS ? "set" : "refused: " + status);
						break;
					case "copy":
						// The copy goes from the named dataset to the other one. The datasets
						// index arrays of length two, so 1 - x swaps 0 and 1.
						Wait(done => driver.AttributeComputation.CopyDataset(Dataset(w[1]), 1 - Dataset(w[1]), s => done()));
						Console.WriteLine("copied");
						break;
					case "refresh":
						Wait(done => driver.AttributeComputation.RefreshDataset(Dataset(w[1]), s => done()));
						Console.WriteLine("refreshed");
						break;
					case "run":
						RunMethod(driver, w[1], Dataset(w[2]));
						break;
					case "deps":
						// Enum.Parse throws for a name that is not an eParamIdx; the catch below
						// prints it.
						Deps((eParamIdx)Enum.Parse(typeof(eParamIdx), w[1]));
						break;
					case "ident":
						foreach (string name in new[] { "MANUFAC_ID", "DEV_TYPE", "DEV_REV" })
						{
							SDKFFObjectDescription od = driver.SDKModule.GetOD("__resource_block_2_0." + name)[0];
							Console.WriteLine("{0} {1} = {2}", od.Index, od.Name, Hex(od.Value));
						}
						break;
					case "read":
						// Without a subindex word, subindex 0 is read. A null result is shown as
						// refused.
						byte[] data = driver.SDKModule.Read(uint.Parse(w[1]), w.Length > 2 ? uint.Parse(w[2]) : 0);
						Console.WriteLine(data == null ? "refused" : Hex(data));
						break;
					case "write":
						// The position of "=" selects the write. "write 5 2 = 0A FF" has it at 3
						// and writes subindex 2; "write 5 = 0A" has it at 2 and writes the whole
						// index. The bytes are the hex words after it.
						int eq = Array.IndexOf(w, "=");
						byte[] bytes = w.Skip(eq + 1).Select(b => Convert.ToByte(b, 16)).ToArray();
						var error = eq == 3 ? driver.SDKModule.WriteSubIndex(uint.Parse(w[1]), uint.Parse(w[2]), bytes)
							: driver.SDKModule.WriteIndex(uint.Parse(w[1]), bytes);
						// Error class 0 counts as success.
						Console.WriteLine(error.ErrorClass == 0 ? "written" : "refused: error class " + error.ErrorClass + ", code " + error.ErrorCode);
						break;
					case "identcheck":
						// The GetOD result is read from the offline dataset once the trigger has
						// answered, and the ident check result from the online one.
						Wait(done => driver.AttributeComputation.TriggerGetOD(s => done()));
						Get(driver, Attr("idxParam___DDC_addons_0_LOCAL38___DDC__GetODResult"), eOnOfflineIdx.OFFLINE_INDEX);
						Get(driver, Attr("idxParam___DDC_addons_0_LOCAL37___DDC__IdentCheckResult"), eOnOfflineIdx.ONLINE_INDEX);
						break;
					case "enter":
					case "leave":
						Scope(driver, w[0] == "enter", w[1], Dataset(w[2]));
						break;
					case "edit":
						// The scope is entered first and its actions waited for. Then the value is
						// set, and the scope is left, so the set happens inside the scope.
						Scope(driver, true, w[1], Dataset(w[2]));
						Wait(done => driver.AttributeComputation.SetValue(Attr(w[1]), Dataset(w[2]), string.Join(" ", w.Skip(3)), s => done()));
						Scope(driver, false, w[1], Dataset(w[2]));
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
		// End of input stops the driver the same way quit does.
		driver.Stop();
		return 0;
	}

	/// <summary>An attribute by name or number; a parameter (eParamIdx name) stands for its value attribute.</summary>
	static eAttributeIdx Attr(string name)
	{
		eParamIdx param;
		// Enum.TryParse also accepts numeric text, so "5" would parse as parameter 5. The digit
		// check sends numbers on to eAttributeIdx instead, so "5" means attribute 5, while a
		// parameter name maps to its value attribute.
		if (Enum.TryParse(name, out param) && !char.IsDigit(name[0]))
			return CAttributeIdx.ParamIdx2ValueAttrIdx(param);
		return (eAttributeIdx)Enum.Parse(typeof(eAttributeIdx), name);
	}

	/// <summary>The attributes whose computation reads the parameter (the dependency table): a change of it recomputes them.</summary>
	static void Deps(eParamIdx param)
	{
		// The range indexes DependendAttributes. Low holds the parameter's own value attribute,
		// and Low+1..High hold the attributes whose computation reads it.
		tDependendAttributes range = eAttributeIdxConvinient.ParamDependendAttributesUnion[(int)param];
		for (int i = range.Low; i <= range.High; i++)
			Console.WriteLine(eAttributeIdxConvinient.DependendAttributes[i]);
	}

	/// <summary>
	/// Any word other than "on" selects the offline dataset.
	/// </summary>
	static eOnOfflineIdx Dataset(string name) { return name == "on" ? eOnOfflineIdx.ONLINE_INDEX : eOnOfflineIdx.OFFLINE_INDEX; }

	/// <summary>Enters or leaves the scope of a menu (by name) or a parameter; waits (at most 60 s) until its actions have run.</summary>
	static void Scope(CDeviceDriver driver, bool enter, string name, eOnOfflineIdx dataset)
	{
		// GetMenuTLOId yields 0 when the name is not a menu; the name is then treated as an
		// attribute or parameter name through Attr.
		short menu = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetMenuTLOId(name);
		using (ManualResetEvent done = new ManualResetEvent(false))
		{
			tChangeScopeCallback callback = s => { Console.WriteLine((enter ? "entered " : "left ") + name + ": " + s); done.Set(); };
			if (menu != 0 && enter)
				driver.AttributeComputation.EnterScope(menu, dataset, true, callback);
			else if (menu != 0)
				driver.AttributeComputation.ExitScope(menu, dataset, true, callback);
			else if (enter)
				driver.AttributeComputation.EnterScope(Attr(name), dataset, true, callback);
			else
				driver.AttributeComputation.ExitScope(Attr(name), dataset, true, callback);
			// If no scope callback arrives within 60 s, the command fails with a timeout that Main
			// prints.
			if (!done.WaitOne(60000))
				throw new TimeoutException("no answer");
		}
	}

	/// <summary>
	/// Single values print as text and list values as the numbers of their offered items; any other
	/// value prints through its ToString.
	/// </summary>
	static void Print(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int attr, eOnOfflineIdx dataset)
	{
		Console.WriteLine("{0} {1} = {2} [{3}] [{4}]", (eAttributeIdx)attr, dataset == eOnOfflineIdx.ONLINE_INDEX ? "on" : "off",
			value is IAttrValueSingleValueBase ? ((IAttrValueSingleValueBase)value).GetValueString() : value is CAttrValueListValueBase ? Offered((CAttrValueListValueBase)value, dataset) : (object)value, attrflags, paramflags);
	}

	/// <summary>A list value (enumerators, actions): the items it offers.</summary>
	static string Offered(CAttrValueListValueBase list, eOnOfflineIdx dataset)
	{
		// Only items whose flags include INITIALIZE are listed. A three-item list offering items 0
		// and 2 prints "items 0,2".
		return "items " + string.Join(",", Enumerable.Range(0, list.GetItemCount()).Where(i => (list.GetItem_Flags((ushort)i, null, dataset) & tListItemFlags.INITIALIZE) != 0));
	}

	/// <summary>The value and flags an observer is told first.</summary>
	static void Get(CDeviceDriver driver, eAttributeIdx attr, eOnOfflineIdx dataset)
	{
		tObserverCallBack once = null;
		// The observer is declared as null first so the lambda can refer to itself; it removes
		// itself after the first report, so only one value is printed.
		once = (value, attrflags, paramflags, a, ds) => { Print(value, attrflags, paramflags, a, ds); driver.AttributeComputation.StopObserve(attr, dataset, once); };
		driver.AttributeComputation.StartObserve(attr, dataset, once);
		// Get does not wait for the report; the 500 ms pause gives an asynchronous report time to
		// print before the next command.
		Thread.Sleep(500);
	}

	/// <summary>Starts a request and waits (at most 10 s) for its callback.</summary>
	static void Wait(Action<Action> request)
	{
		using (ManualResetEvent done = new ManualResetEvent(false))
		{
			request(() => done.Set());
			// If the callback is not called within 10 s, a TimeoutException goes to the caller.
			if (!done.WaitOne(10000))
				throw new TimeoutException("no answer");
		}
	}

	/// <summary>A parameter of the method dialog (__DDC_ADDONS.0.__DDC__METHODGUI_* and METHODEXEC_CLOCAL_*).</summary>
	static eAttributeIdx Gui(string name) { return CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__" + name); }

	/// <summary>The offline value of a dialog parameter as text.</summary>
	static string Gui(CDeviceDriver driver, string name)
	{
		// The value is read directly through the device interaction, not observed, so it reflects
		// the offline dataset at the moment of the call.
		return ((IAttrValueSingleValueBase)driver.DeviceInteraction.DevParameterGetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(Gui(name)), eOnOfflineIdx.OFFLINE_INDEX)).GetValueString();
	}

	/// <summary>
	/// These parameters are observed while a method runs. The METHODEXEC_CLOCAL_ ones are its local
	/// variables, one per value type.
	/// </summary>
	static readonly string[] DialogParams = { "METHODGUI_PROMPTMESSAGE", "METHODGUI_CHOICES", "METHODGUI_EDITFIELD_VARNAME", "METHODGUI_VISIBLEDIALOGELEMENTS",
		"METHODGUI_DIALOGBUTTON1_ENUM", "METHODEXEC_CLOCAL_FLOAT", "METHODEXEC_CLOCAL_DOUBLE", "METHODEXEC_CLOCAL_SINT4", "METHODEXEC_CLOCAL_UINT4",
		"METHODEXEC_CLOCAL_SINT2", "METHODEXEC_CLOCAL_UINT2", "METHODEXEC_CLOCAL_STRING" };

	/// <summary>
	/// Runs a DD method and shows its dialog, as observed in the METHODGUI parameters: each new prompt, and for
	/// a dialog that waits for button 1 its choices or edit field. A typed line answers it: empty presses button 1
	/// (OK / Next), "abort" the abort button, a number picks that choice, any other text is the edited value.
	/// </summary>
	static void RunMethod(CDeviceDriver driver, string name, eOnOfflineIdx dataset)
	{
		eAttributeIdx method = CAttributeIdTable.GetDDMethodDefinitionAttribute(name);
		if (method == eAttributeIdx.noAttribute)
		{
			Console.WriteLine("no such method: " + name);
			return;
		}
		// Starting from the current prompt keeps a prompt left from an earlier dialog from being
		// printed again.
		string shown = Gui(driver, "METHODGUI_PROMPTMESSAGE");
		string[] locals = DialogParams.Where(p => p.StartsWith("METHODEXEC_CLOCAL_")).ToArray();
		// This snapshot is renewed after each answer. The edit value shown later is the first
		// local whose text differs from it.
		string[] answered = locals.Select(p => Gui(driver, p)).ToArray();	// the edit value is the one the method changed since
		AutoResetEvent changed = new AutoResetEvent(false);
		Action<string> show = prompt =>
		{
			// The lock is taken because show runs both on observer callbacks and in the loop. Only
			// a non-empty prompt different from the last one is printed, each trimmed line
			// prefixed with "| ".
			lock (changed)
				if (prompt != "" && prompt != shown)
					Console.WriteLine("| " + string.Join("\n| ", (shown = prompt).Trim().Split('\n').Select(l => l.Trim())));
		};
		tObserverCallBack observer = (value, attrflags, paramflags, attr, ds) =>
		{
			if ((eAttributeIdx)attr == Gui("METHODGUI_PROMPTMESSAGE"))
				show(((IAttrValueSingleValueBase)value).GetValueString());
			// Any change of a dialog parameter wakes the loop, not only a prompt change.
			changed.Set();
		};
		foreach (string p in DialogParams)
			driver.AttributeComputation.StartObserve(Gui(p), eOnOfflineIdx.OFFLINE_INDEX, observer);
		eMethodExecStatus? status = null;
		// The completion callback sets status and wakes the loop; the loop ends once status is no
		// longer null.
		driver.AttributeComputation.TriggerMethodExecute(method, dataset, true, true, s => { status = s; changed.Set(); });
		while (status == null)
		{
			// The 200 ms limit makes the loop also poll when no change is reported.
			changed.WaitOne(200);
			// The user is asked only while button 1 reads "1" and bit 0x10 of the visible elements
			// is set. Bit 0x01 adds choices, and bit 0x08 adds an edit field.
			if (Gui(driver, "METHODGUI_DIALOGBUTTON1_ENUM") != "1")
				continue;
			int visible = int.Parse(Gui(driver, "METHODGUI_VISIBLEDIALOGELEMENTS"));
			if ((visible & 0x10) == 0)
				continue;
			show(Gui(driver, "METHODGUI_PROMPTMESSAGE"));
			if ((visible & 0x01) != 0)
				Console.WriteLine(string.Join("  ", Gui(driver, "METHODGUI_CHOICES").Split(';').Select((c, i) => (i + 1) + ") " + c.Trim())));
			// A non-empty name is the device parameter being edited; an empty one means the method
			// edits one of its locals.
			string device = Gui(driver, "METHODGUI_EDITFIELD_VARNAME");
			if ((visible & 0x08) != 0 && device != "")
				Console.WriteLine("edit " + device + " = " + ((IAttrValueSingleValueBase)driver.DeviceInteraction.DevParameterGetValue((eParamIdx)Enum.Parse(typeof(eParamIdx), device), dataset)).GetValueString());
			else if ((visible & 0x08) != 0)
				Console.WriteLine("edit value = " + locals.Select(p => Gui(driver, p)).Where((v, i) => v != answered[i]).FirstOrDefault());
			Console.Write("[Enter: OK, abort" + ((visible & 0x01) != 0 ? ", choice number" : (visible & 0x08) != 0 ? ", new value" : "") + "] ");
			// End of input is taken as abort.
			string answer = (Console.ReadLine() ?? "abort").Trim();
			double number = 0;
			if (answer == "abort")
			{
				// Abort resets button 1 to 0 and sets the abort button to 2, waiting for each. The
				// loop then continues until the method reports its end.
				Wait(done => driver.AttributeComputation.SetValue(Gui("METHODGUI_DIALOGBUTTON1_ENUM"), eOnOfflineIdx.OFFLINE_INDEX, 0, s => done()));
				Wait(done => driver.AttributeComputation.SetValue(Gui("METHODGUI_BUTTONBARABORT_ENUM"), eOnOfflineIdx.OFFLINE_INDEX, 2, s => done()));
				continue;
			}
			int choice;
			if (answer != "" && (visible & 0x01) != 0)
			{
				if (!int.TryParse(answer, out choice))
				{
					Console.WriteLine("not a number");
					continue;
				}
				// The choice is set without a callback, so it is not waited for; button 1 is
				// pressed below.
				driver.AttributeComputation.SetValue(Gui("METHODGUI_CHOICESRESULT"), eOnOfflineIdx.OFFLINE_INDEX, choice, null);
			}
			else if (answer != "" && device != "")
			{
				bool text = driver.DeviceInteraction.DevParameterGetValue((eParamIdx)Enum.Parse(typeof(eParamIdx), device), dataset) is CParamValueString;
				// Unless the parameter holds a string, the answer must parse with invariant
				// culture, so "1.5" is accepted and "1,5" is refused.
				if (!text && !double.TryParse(answer, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				{
					Console.WriteLine("not a number");
					continue;
				}
				Wait(done => driver.AttributeComputation.SetValue(Attr(device), dataset, text ? (object)answer : number, s => done()));
			}
			else if (answer != "")
				foreach (string p in locals)
					if (p.EndsWith("STRING") || double.TryParse(answer, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
						driver.AttributeComputation.SetValue(Gui(p), eOnOfflineIdx.OFFLINE_INDEX, p.EndsWith("STRING") ? (object)answer : number, null);
			// Pressing button 1 (value 2) sends the answer. An empty answer skips the branches
			// above and comes straight here as OK / Next.
			Wait(done => driver.AttributeComputation.SetValue(Gui("METHODGUI_DIALOGBUTTON1_ENUM"), eOnOfflineIdx.OFFLINE_INDEX, 2, s => done()));
			answered = locals.Select(p => Gui(driver, p)).ToArray();
		}
		// The dialog observers are removed only after the method has reported its end, including
		// when it was aborted.
		foreach (string p in DialogParams)
			driver.AttributeComputation.StopObserve(Gui(p), eOnOfflineIdx.OFFLINE_INDEX, observer);
		Console.WriteLine(status == eMethodExecStatus.DD_APP_STATUS_SUCCESS ? "method ended" : "method aborted");
	}

	static string Hex(byte[] data)
	{
		// Each byte becomes two uppercase hex digits separated by spaces, so {10, 255} gives "0A
		// FF".
		return string.Join(" ", data.Select(b => b.ToString("X2")));
	}
}
