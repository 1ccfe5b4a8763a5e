using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace RuntimeLicensing
{
	[DesignTimeVisible(false)]
	internal partial class RuntimeLicenseProvider : LicenseProvider
	{
		private const int SeedConstant = 1718264361;

		private const double IntToUnitScale = 4.656612873077393e-10;

		private const double UIntToUnitScale = 2.3283064365386963e-10;

		private const uint DefaultY = 842502087u;

		private const uint DefaultZ = 3579807591u;

		private const uint DefaultW = 273326509u;

		private const uint Bit30 = 1073741824u;

		private const uint Bit31 = 2147483648u;

		private const uint ShareRead = 1u;

		private const uint ShareWrite = 2u;

		private const uint CreateNew = 1u;

		private const uint CreateAlways = 2u;

		private const uint OpenExisting = 3u;

		private const uint OpenAlways = 4u;

		internal static object SyncRoot;

		internal static object CacheLock;

		private static SortedList LicenseCache;

		private static SortedList KeyCache;

		private static bool IsInitialized;

		private static bool IsChecking;

		internal static byte[] PublicKey;

		private int randomSeed;

		private uint randomX;

		private uint randomY;

		private uint randomZ;

		private uint randomW;

		private uint bitBuffer;

		private uint bitMask;

		internal static byte[] CipherKey;

		internal static byte[] CipherIV;

		internal static string KeyText;

		internal static string IvText;

		private static System.Timers.Timer checkTimer;

		private static DateTime lastCheck;

		private static byte[] licenseData;

		private static bool licenseLoaded;

		private static string licenseFilePath;

		private static string hardwareId;

		private static string machineName;

		private static string userName;

		private static bool isTrial;

		private static bool isExpired;

		private static object messageLock;

		private static bool messageShown;

		private static bool drivesLoaded;

		private static List<DriveInfo> removableDrives;

		internal static bool IsLicensed;

		internal static int DaysLeft;

		internal static LicenseState CurrentState;

		private static string cachedHardwareId;

		internal static string ServerAddress;

		internal static string ServerUser;

		private static string idPartA;

		private static bool idPartALoaded;

		private static string idPartB;

		private static bool idPartBLoaded;

		private static string idPartC;

		private static bool idPartCLoaded;

		private static string idPartD;

		private static bool idPartDLoaded;

		private static Hashtable idPartDTable;

		private static string idPartE;

		private static bool idPartELoaded;

		private static string idPartF;

		private static bool idPartFLoaded;

		private static string idPartG;

		private static bool idPartGLoaded;

		private static Hashtable idPartGTable;

		private static string idPartH;

		private static bool idPartHLoaded;

		private static string idPartI;

		private static bool idPartILoaded;

		[DllImport("user32.dll", EntryPoint = "EnableWindow")]
		internal static extern bool EnableWindow(IntPtr handle, bool enable);

		[DllImport("kernel32.dll", EntryPoint = "GetModuleFileName", SetLastError = true)]
		public static extern uint GetModuleFileName([In] IntPtr module, [Out] StringBuilder fileName, [In][MarshalAs(UnmanagedType.U4)] int size);

		[DllImport("kernel32.dll", EntryPoint = "TerminateProcess", CharSet = CharSet.Auto, SetLastError = true)]
		internal static extern bool TerminateProcess(IntPtr process, int exitCode);

		[DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess", CharSet = CharSet.Ansi, SetLastError = true)]
		internal static extern IntPtr GetCurrentProcess();

		[DllImport("kernel32", EntryPoint = "GetFileSize", SetLastError = true)]
		private static extern uint GetFileSize(uint file, IntPtr fileSizeHigh);

		[DllImport("kernel32", EntryPoint = "ReadFile", SetLastError = true)]
		private static extern uint ReadFile(uint file, byte[] buffer, uint bytesToRead, ref uint bytesRead, IntPtr overlapped);

		[DllImport("kernel32", EntryPoint = "CreateFile", SetLastError = true)]
		private static extern uint CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

		[DllImport("kernel32.dll", EntryPoint = "CreateFile")]
		private static extern IntPtr CreateFileHandle(string fileName, uint desiredAccess, int shareMode, IntPtr securityAttributes, int creationDisposition, int flagsAndAttributes, IntPtr templateFile);

		[DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
		private static extern bool WriteFile(uint file, byte[] buffer, uint bytesToWrite, ref uint bytesWritten, IntPtr overlapped);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
		private static extern bool CloseHandle(uint handle);

		[DllImport("iphlpapi.dll", EntryPoint = "GetAdaptersInfo", CharSet = CharSet.Ansi)]
		internal static extern int GetAdaptersInfo(IntPtr adapterInfo, ref long size);

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeLicenseProvider()
		{
			DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			SyncRoot = new object();
			CacheLock = new object();
			LicenseCache = new SortedList();
			KeyCache = new SortedList();
			IsInitialized = false;
			IsChecking = false;
			PublicKey = new byte[0];
			CipherKey = new byte[32];
			CipherIV = new byte[16];
			KeyText = "";
			IvText = "";
			licenseData = new byte[0];
			licenseLoaded = false;
			licenseFilePath = string.Empty;
			hardwareId = string.Empty;
			machineName = string.Empty;
			userName = string.Empty;
			isTrial = false;
			isExpired = false;
			messageLock = new object();
			messageShown = false;
			drivesLoaded = false;
			removableDrives = new List<DriveInfo>();
			IsLicensed = false;
			DaysLeft = -1;
			CurrentState = null;
			cachedHardwareId = null;
			ServerAddress = "";
			ServerUser = "";
			idPartA = "";
			idPartALoaded = false;
			idPartB = "";
			idPartBLoaded = false;
			idPartC = "";
			idPartCLoaded = false;
			idPartD = "";
			idPartDLoaded = false;
			idPartDTable = new Hashtable();
			idPartE = "";
			idPartELoaded = false;
			idPartF = "";
			idPartFLoaded = false;
			idPartG = "";
			idPartGLoaded = false;
			idPartGTable = new Hashtable();
			idPartH = "";
			idPartHLoaded = false;
			idPartI = "";
			idPartILoaded = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetSeed()
		{
			return Environment.TickCount ^ (int)DateTime.Now.Ticks;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCheckWork(object sender, DoWorkEventArgs e)
		{
			CheckResult result = CheckResult.NotFound;
			byte[] data = File.Exists(licenseFilePath) ? ReadFileBytes(licenseFilePath) : null;
			if (data != null)
			{
				ValidateLicense(data, PublicKey, null, new LicenseState(), CurrentState, ref result, true);
			}
			e.Result = result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCheckCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			IsChecking = false;
			lastCheck = DateTime.Now;
			if (e.Error != null || (CheckResult)e.Result != CheckResult.Valid)
			{
				SetLicensed(false);
				new ExitTimer();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			Initialize();
			string key = GetContextKey(context) + "|" + type.AssemblyQualifiedName;
			lock (CacheLock)
			{
				if (KeyCache.ContainsKey(key))
				{
					RuntimeLicense cached = new RuntimeLicense(instance, (string)KeyCache[key]);
					cached.Tag = LicenseCache[key];
					return cached;
				}
			}
			License license = CreateLicense(context, type, instance, allowExceptions, true, true, true, null, null, null, context != null && context.UsageMode == LicenseUsageMode.Designtime, false, false);
			if (license != null)
			{
				lock (CacheLock)
				{
					LicenseCache[key] = CurrentState;
					KeyCache[key] = license.LicenseKey;
				}
			}
			return license;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
			lock (SyncRoot)
			{
				if (IsInitialized)
				{
					return;
				}
				IsInitialized = true;
				machineName = Environment.MachineName;
				userName = Environment.UserName;
				AppDomain.CurrentDomain.ProcessExit += OnApplicationExit;
				AppDomain.CurrentDomain.DomainUnload += OnApplicationExit;
				try
				{
					new LicensedComponent();
				}
				catch (Exception)
				{
					SetLicensed(false);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string EncodeValue(string value)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string DecodeValue(string value)
		{
			try
			{
				return Encoding.UTF8.GetString(Convert.FromBase64String(value));
			}
			catch (FormatException)
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string EncryptText(string value)
		{
			using (Aes aes = Aes.Create())
			using (ICryptoTransform encryptor = aes.CreateEncryptor(CipherKey, CipherIV))
			using (HMACSHA256 mac = new HMACSHA256(CipherKey))
			{
				byte[] plain = Encoding.UTF8.GetBytes(value);
				byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
				byte[] sealedData = new byte[cipher.Length + 32];
				cipher.CopyTo(sealedData, 0);
				mac.ComputeHash(cipher).CopyTo(sealedData, cipher.Length);
				return Convert.ToBase64String(sealedData);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string DecryptText(string value)
		{
			try
			{
				byte[] sealedData = Convert.FromBase64String(value);
				using (Aes aes = Aes.Create())
				using (ICryptoTransform decryptor = aes.CreateDecryptor(CipherKey, CipherIV))
				using (HMACSHA256 mac = new HMACSHA256(CipherKey))
				{
					int length = sealedData.Length - 32;
					if (length <= 0 || !BytesEqual(mac.ComputeHash(sealedData, 0, length), sealedData, 0, length, 32))
					{
						return null;
					}
					return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(sealedData, 0, length));
				}
			}
			catch (FormatException)
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetContextKey(LicenseContext context)
		{
			return context == null ? string.Empty : context.GetType().FullName + ":" + context.UsageMode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetSeed(int seed)
		{
			randomSeed = seed;
			ResetRandom();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int NextInt()
		{
			return (int)(NextUInt() & ~Bit31);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int NextInt(int upperBound)
		{
			if (upperBound < 0)
			{
				throw new ArgumentOutOfRangeException("upperBound");
			}
			return (int)(IntToUnitScale * NextInt() * upperBound);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int NextInt(int lowerBound, int upperBound)
		{
			if (lowerBound > upperBound)
			{
				throw new ArgumentOutOfRangeException("upperBound");
			}
			return NextIntUnchecked(lowerBound, upperBound);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int NextIntUnchecked(int lowerBound, int upperBound)
		{
			long range = (long)upperBound - lowerBound;
			return (int)(lowerBound + (long)(UIntToUnitScale * NextUInt() * range));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double NextDouble()
		{
			return IntToUnitScale * NextInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void NextBytes(byte[] buffer)
		{
			for (int i = 0; i < buffer.Length; i += 4)
			{
				byte[] bytes = BitConverter.GetBytes(NextUInt());
				Array.Copy(bytes, 0, buffer, i, Math.Min(4, buffer.Length - i));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal uint NextUInt()
		{
			uint t = randomX ^ (randomX << 11);
			randomX = randomY;
			randomY = randomZ;
			randomZ = randomW;
			randomW = randomW ^ (randomW >> 19) ^ t ^ (t >> 8);
			return randomW;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int NextPositiveInt()
		{
			int value;
			do
			{
				value = NextInt();
			}
			while (value == 0);
			return value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool NextBool()
		{
			if (bitMask == 0u)
			{
				bitBuffer = NextUInt();
				bitMask = Bit31;
			}
			bool value = (bitBuffer & bitMask) != 0u;
			bitMask >>= 1;
			return value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetRandom()
		{
			randomX = (uint)(randomSeed * SeedConstant);
			randomY = DefaultY;
			randomZ = DefaultZ;
			randomW = DefaultW;
			bitBuffer = 0u;
			bitMask = 0u;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnCheckTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (IsChecking)
			{
				return;
			}
			IsChecking = true;
			RuntimeLicenseProvider provider = new RuntimeLicenseProvider();
			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += provider.OnCheckWork;
			worker.RunWorkerCompleted += provider.OnCheckCompleted;
			worker.RunWorkerAsync();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool BytesEqual(byte[] first, byte[] second, int firstOffset, int secondOffset, int count)
		{
			if (first.Length - firstOffset < count || second.Length - secondOffset < count)
			{
				return false;
			}
			int difference = 0;
			for (int i = 0; i < count; i++)
			{
				difference |= first[firstOffset + i] ^ second[secondOffset + i];
			}
			return difference == 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ApplyState(LicenseState state)
		{
			CurrentState = state;
			DaysLeft = state.Flag21 ? (state.Date01 - DateTime.Today).Days : -1;
			isTrial = state.Flag22;
			isExpired = state.Flag21 && DaysLeft < 0;
			SetLicensed(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ResetState(LicenseState state)
		{
			foreach (FieldInfo field in typeof(LicenseState).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				field.SetValue(state, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ValidateLicense(byte[] data, byte[] publicKey, byte[] privateKey, LicenseState state, LicenseState previousState, ref CheckResult result, bool silent)
		{
			ResetState(state);
			if (!LicenseState.IsValid(data) || !state.Load(data))
			{
				result = CheckResult.InvalidData;
				return false;
			}
			try
			{
				LicenseState.Rsa = CreateRsa(Encoding.UTF8.GetString(publicKey), 1024);
				if (!VerifySignature(LicenseState.Rsa, (byte[])state.Items[0], (byte[])state.Items[1]))
				{
					result = CheckResult.InvalidSignature;
					return false;
				}
			}
			catch (Exception)
			{
				result = CheckResult.InvalidSignature;
				return false;
			}
			int daysLeft = (state.Date01 - DateTime.Today).Days;
			if (state.Flag21 && daysLeft < -state.Number04)
			{
				result = CheckResult.Expired;
				return false;
			}
			bool partA = false;
			bool partB = false;
			bool partC = false;
			bool partD = false;
			bool partE = false;
			bool partF = false;
			if (state.Flag18 && (CheckFeatures(state.Number01, state, ref partA, ref partB, ref partC, ref partD, ref partE, ref partF) ? BuildMachineKey(partA, partB, partC, partD, partE, partF) : GetDefaultMachineKey()) != state.Text04)
			{
				result = CheckResult.WrongHardware;
				return false;
			}
			string message;
			if (state.Flag19 && !ValidateServerLicense(data, publicKey, state, previousState, ref result, true, true, out message, SecurityMode.None, CredentialCache.DefaultNetworkCredentials))
			{
				return false;
			}
			result = CheckResult.Valid;
			ApplyState(state);
			if (state.Flag24 && ServerCheck.Instance == null)
			{
				ServerCheck.Start(state);
			}
			if (state.Flag25 && AssemblyCheck.Instance == null)
			{
				AssemblyCheck.Instance = new AssemblyCheck(state, Assembly.GetExecutingAssembly());
				AssemblyCheck.Instance.Begin();
			}
			if (state.Flag21 && checkTimer == null)
			{
				checkTimer = new System.Timers.Timer(3600000.0);
				checkTimer.Elapsed += OnCheckTimerElapsed;
				checkTimer.Start();
			}
			if (!silent)
			{
				LicenseDialogInfo dialog = new LicenseDialogInfo();
				string dialogKey = Encoding.UTF8.GetString(privateKey ?? new byte[0]);
				if (state.Flag22 && TrialDialogCheck.Instance == null)
				{
					LoadDialogSettings(state.Text05, dialogKey, 0, ref dialog);
					TrialDialogCheck.Instance = new TrialDialogCheck(state, dialog, null, publicKey, privateKey);
					TrialDialogCheck.Instance.Begin();
				}
				if (state.Flag23 && NagDialogCheck.Instance == null)
				{
					LoadDialogSettings(state.Text05, dialogKey, 1, ref dialog);
					NagDialogCheck.Instance = new NagDialogCheck(state, dialog, null, publicKey, privateKey);
					NagDialogCheck.Instance.Begin();
				}
				if (state.Flag21 && daysLeft < 0 && ExpiredDialogCheck.Instance == null)
				{
					LoadDialogSettings(state.Text05, dialogKey, 2, ref dialog);
					ExpiredDialogCheck.Instance = new ExpiredDialogCheck(state, dialog, null, publicKey, privateKey);
					ExpiredDialogCheck.Instance.Begin();
				}
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnApplicationExit(object sender, EventArgs e)
		{
			StopChecks();
			TcpServerCheck.CloseAll();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ValidateServerLicense(byte[] data, byte[] publicKey, LicenseState state, LicenseState previousState, ref CheckResult result, bool silent, bool retry, out string message, SecurityMode securityMode, NetworkCredential credential)
		{
			ChannelFactory<hKbV0NIkrxmjDtgaD7cJbeLP> factory = new ChannelFactory<hKbV0NIkrxmjDtgaD7cJbeLP>(new NetTcpBinding(securityMode), new EndpointAddress(ServerAddress));
			try
			{
				if (credential != null)
				{
					factory.Credentials.Windows.ClientCredential = credential;
				}
				bool granted = factory.CreateChannel().Validate(data, ServerUser.Length == 0 ? userName : ServerUser, GetHardwareId(null), out message);
				factory.Close();
				result = granted ? CheckResult.Valid : CheckResult.ServerRefused;
				if (granted)
				{
					TcpServerCheck.OnCheck(state);
				}
			}
			catch (Exception failure) when (failure is CommunicationException || failure is TimeoutException || failure is System.Net.Sockets.SocketException)
			{
				factory.Abort();
				if (retry)
				{
					return ValidateServerLicense(data, publicKey, state, previousState, ref result, silent, false, out message, securityMode, credential);
				}
				result = CheckResult.ServerUnavailable;
				message = failure.Message;
			}
			if (!silent && result != CheckResult.Valid)
			{
				ShowError(message);
			}
			return result == CheckResult.Valid;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnServerWork(object sender, DoWorkEventArgs e)
		{
			((ServerCheck)e.Argument).OnTimer(null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLicensed(bool licensed)
		{
			lock (SyncRoot)
			{
				IsLicensed = licensed;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void StopChecks()
		{
			if (checkTimer != null)
			{
				checkTimer.Dispose();
				checkTimer = null;
			}
			if (ServerCheck.Instance != null)
			{
				ServerCheck.Instance.Stop();
			}
			TcpServerCheck.StopAll();
			Timer[] timers = { ShutdownWatcher.CheckTimer, AssemblyCheck.Instance == null ? null : AssemblyCheck.Instance.CheckTimer, TrialDialogCheck.Instance == null ? null : TrialDialogCheck.Instance.CheckTimer, NagDialogCheck.Instance == null ? null : NagDialogCheck.Instance.CheckTimer, ExpiredDialogCheck.Instance == null ? null : ExpiredDialogCheck.Instance.CheckTimer };
			foreach (Timer timer in timers)
			{
				if (timer != null)
				{
					timer.Dispose();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CheckFeatures(int mode, LicenseState state, ref bool partA, ref bool partB, ref bool partC, ref bool partD, ref bool partE, ref bool partF)
		{
			partA = (mode & 1) != 0;
			partB = (mode & 2) != 0;
			partC = (mode & 4) != 0;
			partD = (mode & 8) != 0;
			partE = (mode & 16) != 0;
			partF = (mode & 32) != 0;
			return partA || partB || partC || partD || partE || partF;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowTrialDialog(ref LicenseDialogInfo dialog, string message, bool modal)
		{
			ShowLicenseDialog(dialog, message, modal, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowTrialDialog(ref LicenseDialogInfo dialog, string message, string title)
		{
			dialog.Title = title;
			ShowTrialDialog(ref dialog, message, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowTrialDialog(ref LicenseDialogInfo dialog, Type licensedType, string message)
		{
			dialog.Title = dialog.Title ?? licensedType.Name;
			ShowTrialDialog(ref dialog, message, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<DriveInfo> GetRemovableDrives()
		{
			if (!drivesLoaded)
			{
				removableDrives = new List<DriveInfo>();
				foreach (DriveInfo drive in DriveInfo.GetDrives())
				{
					if (IsValidDrive(drive))
					{
						removableDrives.Add(drive);
					}
				}
				drivesLoaded = true;
			}
			return removableDrives;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDriveReady(object drive)
		{
			try
			{
				return ((DriveInfo)drive).IsReady;
			}
			catch (Exception)
			{
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsValidDrive(DriveInfo drive)
		{
			return drive.DriveType == DriveType.Removable && IsDriveReady(drive);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LoadDialogSettings(string path, string key, int mode, ref LicenseDialogInfo dialog)
		{
			LicenseDialogInfo loaded = new LicenseDialogInfo();
			if (path != null && loaded.Load(Path.Combine(GetApplicationPath(), path), null, Encoding.UTF8.GetBytes(key)))
			{
				dialog = loaded;
			}
			dialog.Mode = mode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowExpiredDialog(ref LicenseDialogInfo dialog, string message, bool modal)
		{
			ShowLicenseDialog(dialog, message, modal, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowExpiredDialog(ref LicenseDialogInfo dialog, string message, string title)
		{
			dialog.Title = title;
			ShowExpiredDialog(ref dialog, message, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowExpiredDialog(ref LicenseDialogInfo dialog, Type licensedType, bool modal, string message)
		{
			dialog.Title = dialog.Title ?? licensedType.Name;
			ShowExpiredDialog(ref dialog, message, modal);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void WriteLog(string path, string source, string message, int level)
		{
			File.AppendAllText(path, string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}{4}", DateTime.Now, level, source, message, Environment.NewLine));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal License CreateLicense(LicenseContext context, Type type, object instance, bool allowExceptions, bool checkA, bool checkB, bool checkC, string keyText, string pathText, byte[] data, bool optionA, bool optionB, bool optionC)
		{
			CheckResult result = CheckResult.NotFound;
			string path = pathText ?? GetLicenseFilePath(type.Assembly, type);
			byte[] bytes = data;
			if (bytes == null && checkA && File.Exists(path))
			{
				bytes = ReadFileBytes(path);
			}
			if (bytes == null && checkB)
			{
				foreach (DriveInfo drive in GetRemovableDrives())
				{
					string candidate = Path.Combine(drive.RootDirectory.FullName, Path.GetFileName(path));
					if (File.Exists(candidate))
					{
						path = candidate;
						bytes = ReadFileBytes(candidate);
						break;
					}
				}
			}
			if (bytes != null && ValidateLicense(bytes, keyText == null ? PublicKey : Encoding.UTF8.GetBytes(keyText), null, new LicenseState(), CurrentState, ref result, optionA))
			{
				licenseData = bytes;
				licenseFilePath = path;
				licenseLoaded = true;
				return new RuntimeLicense(instance, Convert.ToBase64String(bytes));
			}
			if (allowExceptions)
			{
				throw new LicenseException(type, instance, type.FullName + " is not licensed: " + result + " (" + path + ")");
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetLicenseFilePath(Assembly assembly, Type type)
		{
			string location = assembly.Location;
			string folder = string.IsNullOrEmpty(location) ? GetApplicationPath() : Path.GetDirectoryName(location);
			string name = string.IsNullOrEmpty(location) ? assembly.GetName().Name : Path.GetFileNameWithoutExtension(location);
			return Path.Combine(folder, name + ".license");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ShowBox(string message, System.Windows.Forms.MessageBoxIcon icon)
		{
			lock (messageLock)
			{
				if (messageShown)
				{
					return;
				}
				messageShown = true;
			}
			try
			{
				System.Windows.Forms.MessageBox.Show(message, typeof(RuntimeLicenseProvider).Assembly.GetName().Name, System.Windows.Forms.MessageBoxButtons.OK, icon);
			}
			finally
			{
				messageShown = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ShowLicenseDialog(LicenseDialogInfo dialog, string message, bool modal, bool trial)
		{
			dialog.SetText(message ?? dialog.Message);
			System.Windows.Forms.Form form = new System.Windows.Forms.Form();
			form.Text = dialog.Title ?? string.Empty;
			form.ClientSize = new System.Drawing.Size(420, 220);
			form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			label.SetBounds(12, 12, 396, 120);
			label.Text = dialog.Message + Environment.NewLine + Environment.NewLine + (trial ? string.Format("Days used: {0}    Days left: {1}    Runs left: {2}", dialog.DaysUsed, dialog.DaysLeft, dialog.RunsLeft) : string.Format("Expired on {0:yyyy-MM-dd}", dialog.EndDate)) + Environment.NewLine + "Hardware id: " + GetHardwareId(null);
			System.Windows.Forms.TextBox key = new System.Windows.Forms.TextBox();
			key.SetBounds(12, 140, 396, 24);
			key.Text = dialog.Key ?? string.Empty;
			System.Windows.Forms.Button accept = new System.Windows.Forms.Button();
			accept.SetBounds(252, 180, 75, 28);
			accept.Text = "OK";
			accept.DialogResult = System.Windows.Forms.DialogResult.OK;
			System.Windows.Forms.Button cancel = new System.Windows.Forms.Button();
			cancel.SetBounds(333, 180, 75, 28);
			cancel.Text = "Cancel";
			cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			form.Controls.AddRange(new System.Windows.Forms.Control[] { label, key, accept, cancel });
			form.AcceptButton = accept;
			form.CancelButton = cancel;
			form.FormClosed += delegate
			{
				dialog.Accepted = form.DialogResult == System.Windows.Forms.DialogResult.OK;
				dialog.Key = key.Text;
			};
			if (!modal)
			{
				Thread thread = new Thread(() => System.Windows.Forms.Application.Run(form));
				thread.IsBackground = true;
				thread.SetApartmentState(ApartmentState.STA);
				thread.Start();
				return;
			}
			IntPtr host = Process.GetCurrentProcess().MainWindowHandle;
			try
			{
				EnableWindow(host, false);
			}
			catch (Exception)
			{
				host = IntPtr.Zero;
			}
			form.ShowDialog();
			if (host != IntPtr.Zero)
			{
				EnableWindow(host, true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowMessage(string message)
		{
			ShowBox(message, System.Windows.Forms.MessageBoxIcon.Information);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowError(string message)
		{
			ShowBox(message, System.Windows.Forms.MessageBoxIcon.Error);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetApplicationPath()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetHardwareId(string value)
		{
			string parts = string.IsNullOrEmpty(value) ? "ABCDEFG" : value.ToUpperInvariant();
			hardwareId = BuildHardwareId(parts.Contains("A"), parts.Contains("B"), parts.Contains("C"), parts.Contains("D"), parts.Contains("E"), parts.Contains("F"), parts.Contains("G"));
			return hardwareId;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string BuildHardwareId(bool partA, bool partB, bool partC, bool partD, bool partE, bool partF, bool partG)
		{
			return BuildHardwareHash(partA, partB, partC, partD, partE, partF, partG);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetMachineKey()
		{
			return BuildMachineKey(true, true, true, true, true, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetDefaultMachineKey()
		{
			return GetMachineKey();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string BuildMachineKey(bool partA, bool partB, bool partC, bool partD, bool partE, bool partF)
		{
			return BuildHardwareId(partA, partB, partC, partD, partE, partF, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string BuildHardwareKey(bool partA, bool partB, bool partC, bool partD, bool partE, bool partF, bool partG)
		{
			string key = BuildHardwareKey(string.Empty, partA, partB, partC, partD, partE, partF);
			return partG ? Combine(key, GetComputerId()) : key;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string BuildHardwareKey(string value, bool partA, bool partB, bool partC, bool partD, bool partE, bool partF)
		{
			string key = value;
			key = partA ? Combine(key, GetIdA()) : key;
			key = partB ? Combine(key, GetIdB()) : key;
			key = partC ? Combine(key, GetIdC()) : key;
			key = partD ? Combine(key, GetIdD()) : key;
			key = partE ? Combine(key, GetIdE()) : key;
			return partF ? Combine(key, GetIdF()) : key;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string BuildHardwareHash(bool partA, bool partB, bool partC, bool partD, bool partE, bool partF, bool partG)
		{
			return HashText(BuildHardwareKey(partA, partB, partC, partD, partE, partF, partG));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string HashText(string value)
		{
			using (MD5 md5 = MD5.Create())
			{
				string hex = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(value)), 0, 8).Replace("-", "");
				return hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetCpuId(bool useCache)
		{
			if (!useCache || cachedHardwareId == null)
			{
				cachedHardwareId = QueryWmi("Win32_Processor", "ProcessorId");
			}
			return cachedHardwareId;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetBoardId()
		{
			return QueryWmi("Win32_BaseBoard", "SerialNumber");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static uint ReadVolumeSerial(string drive, string path, string name)
		{
			try
			{
				return ReadSerial(drive, path, name);
			}
			catch (Exception)
			{
				return 0u;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string Combine(string first, string second)
		{
			if (string.IsNullOrEmpty(first))
			{
				return second ?? string.Empty;
			}
			return string.IsNullOrEmpty(second) ? first : first + "|" + second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static CustomRsa CreateRsa(string xml, int keySize)
		{
			CustomRsa rsa = new CustomRsa(keySize);
			rsa.FromXmlString(xml);
			return rsa;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool VerifySignature(CustomRsa rsa, byte[] data, byte[] signature)
		{
			return rsa.VerifyData(data, signature);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static byte[] ReadFileBytes(string path)
		{
			return File.ReadAllBytes(path);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteFileBytes(string path, byte[] data)
		{
			File.WriteAllBytes(path, data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetValue(string key, string name)
		{
			try
			{
				string value = Convert.ToString(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key).GetValue(name));
				return IsValidValue(value) ? value.Trim() : string.Empty;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static uint ReadSerial(string drive, string path, string name)
		{
			uint handle = CreateFile(path + drive, 2147483648u, ShareRead | ShareWrite, IntPtr.Zero, OpenExisting, 0u, IntPtr.Zero);
			if (handle == uint.MaxValue)
			{
				return 0u;
			}
			byte[] sector = new byte[512];
			uint read = 0u;
			ReadFile(handle, sector, 512u, ref read, IntPtr.Zero);
			CloseHandle(handle);
			return BitConverter.ToUInt32(sector, name == "NTFS" ? 72 : name == "FAT32" ? 67 : 39);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetIdA()
		{
			if (!idPartALoaded)
			{
				idPartA = GetCpuId(true);
				idPartALoaded = true;
			}
			return idPartA;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetIdB()
		{
			if (!idPartBLoaded)
			{
				idPartB = GetBoardId();
				idPartBLoaded = true;
			}
			return idPartB;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetIdC()
		{
			if (!idPartCLoaded)
			{
				idPartC = QueryWmi("Win32_BIOS", "SerialNumber");
				idPartCLoaded = true;
			}
			return idPartC;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsValidId(string value)
		{
			return IsValidValue(value) && value.Trim('0', 'F', 'f', '-', ':', '.', ' ').Length > 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetIdD()
		{
			if (!idPartDLoaded)
			{
				try
				{
					string drive = Path.GetPathRoot(Environment.SystemDirectory).TrimEnd('\\', '/');
					if (!idPartDTable.ContainsKey(drive))
					{
						DriveInfo info = new DriveInfo(drive);
						uint serial = ReadVolumeSerial(drive, "\\\\.\\", info.IsReady ? info.DriveFormat : string.Empty);
						idPartDTable[drive] = serial == 0u ? string.Empty : serial.ToString("X8");
					}
					idPartD = (string)idPartDTable[drive];
				}
				catch (Exception)
				{
					idPartD = string.Empty;
				}
				idPartDLoaded = true;
			}
			return idPartD;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string QueryWmi(string className, string propertyName)
		{
			try
			{
				using (ManagementObjectCollection objects = RunWmiQuery("SELECT " + propertyName + " FROM " + className))
				{
					return GetPropertyValue(objects, propertyName);
				}
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetPropertyValue(ManagementObjectCollection objects, string propertyName)
		{
			foreach (ManagementBaseObject item in objects)
			{
				string value = Convert.ToString(item[propertyName]);
				if (IsValidId(value))
				{
					return value.Trim();
				}
			}
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ManagementObjectCollection RunWmiQuery(string query)
		{
			using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
			{
				return searcher.Get();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetIdE()
		{
			if (!idPartELoaded)
			{
				idPartE = string.Empty;
				try
				{
					long size = 0L;
					GetAdaptersInfo(IntPtr.Zero, ref size);
					IntPtr buffer = Marshal.AllocHGlobal((int)size);
					try
					{
						if (GetAdaptersInfo(buffer, ref size) == 0)
						{
							for (IntPtr next = buffer; next != IntPtr.Zero; )
							{
								AdapterInfo adapter = (AdapterInfo)Marshal.PtrToStructure(next, typeof(AdapterInfo));
								string address = BitConverter.ToString(adapter.Address, 0, (int)Math.Min(adapter.AddressLength, 8u));
								idPartE = IsValidId(address) ? Combine(idPartE, address) : idPartE;
								next = adapter.Next;
							}
						}
					}
					finally
					{
						Marshal.FreeHGlobal(buffer);
					}
				}
				catch (Exception)
				{
					idPartE = string.Empty;
				}
				idPartELoaded = true;
			}
			return idPartE;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetIdF()
		{
			if (!idPartFLoaded)
			{
				idPartF = QueryWmi("Win32_DiskDrive", "SerialNumber");
				idPartFLoaded = true;
			}
			return idPartF;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetIdG()
		{
			if (!idPartGLoaded)
			{
				string key = "SOFTWARE\\Microsoft\\Cryptography";
				if (!idPartGTable.ContainsKey(key))
				{
					idPartGTable[key] = GetValue(key, "MachineGuid");
				}
				idPartG = (string)idPartGTable[key];
				idPartGLoaded = true;
			}
			return idPartG;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsValidValue(string value)
		{
			if (string.IsNullOrEmpty(value) || value.Trim().Length == 0)
			{
				return false;
			}
			string text = value.Trim().ToUpperInvariant();
			return text != "NONE" && text != "N/A" && text != "DEFAULT STRING" && text != "NOT SPECIFIED" && text != "NOT APPLICABLE" && text != "SYSTEM SERIAL NUMBER" && !text.StartsWith("TO BE FILLED");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetIdH()
		{
			if (!idPartHLoaded)
			{
				idPartH = IsValidValue(Environment.MachineName) ? Environment.MachineName : string.Empty;
				idPartHLoaded = true;
			}
			return idPartH;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetIdI()
		{
			if (!idPartILoaded)
			{
				idPartI = GetValue("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "ProductId");
				idPartILoaded = true;
			}
			return idPartI;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetComputerId()
		{
			return Combine(Combine(GetIdG(), GetIdH()), GetIdI());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeLicenseProvider()
		{
			SetSeed(GetSeed());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PredicateA()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PredicateB()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PredicateC()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PredicateD()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PredicateE()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PredicateF()
		{
			return true;
		}

		internal class Strings
		{
			internal static string Text01;

			internal static string Text02;

			internal static string Text03;

			internal static string Text04;

			internal static string Text05;

			internal static string Text06;

			internal static string Text07;

			internal static string Text08;

			internal static string Text09;

			internal static string Text10;

			internal static string Text11;

			internal static string Text12;

			internal static string Text13;

			internal static string Text14;

			internal static string Text15;

			internal static string Text16;

			internal static string Text17;

			internal static string Text18;

			internal static string Text19;

			internal static string Text20;

			internal static string Text21;

			internal static string Text22;

			internal static string Text23;

			internal static string Text24;

			internal static string Text25;

			internal static string Text26;

			internal static string Text27;

			internal static string Text28;

			internal static string Text29;

			internal static string Text30;

			internal static string Text31;

			internal static string Text32;

			internal static string Text33;

			internal static string Text34;

			internal static string Text35;

			internal static string Text36;

			internal static string Text37;

			internal static string Text38;

			internal static string Text39;

			internal static string Text40;

			internal static string Text41;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Strings()
			{
			}

			static Strings()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB.MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO.SLV0fFIsptsZtjvFft17();
				Text01 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52140);
				Text02 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52144);
				Text03 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52148);
				Text04 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52152);
				Text05 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52156);
				Text06 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52160);
				Text07 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52164);
				Text08 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52168);
				Text09 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52172);
				Text10 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52176);
				Text11 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52180);
				Text12 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52184);
				Text13 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52188);
				Text14 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52192);
				Text15 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52196);
				Text16 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52200);
				Text17 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52204);
				Text18 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52208);
				Text19 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52212);
				Text20 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52216);
				Text21 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52220);
				Text22 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52224);
				Text23 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52228);
				Text24 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52232);
				Text25 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52236);
				Text26 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52240);
				Text27 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52244);
				Text28 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(9628);
				Text29 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52248);
				Text30 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(15992);
				Text31 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(43724);
				Text32 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52252);
				Text33 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(9080);
				Text34 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52256);
				Text35 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52260);
				Text36 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(30392);
				Text37 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(9052);
				Text38 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(9060);
				Text39 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(34208);
				Text40 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(52264);
				Text41 = DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.KMGONFLBEHGMHKGKEPBKKPPDADEENGIKDIAF(2276);
			}
		}

		internal class LicenseDialogInfo
		{
			internal DateTime StartDate;

			internal DateTime EndDate;

			internal DateTime CurrentDate;

			internal int DaysUsed;

			internal int DaysLeft;

			internal int RunsLeft;

			internal ulong HardwareHash;

			internal int Mode;

			internal string Message;

			internal bool Accepted;

			internal string Title;

			internal string Key;

			private string rawText;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public LicenseDialogInfo()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool Load(string path, byte[] publicKey, byte[] privateKey)
			{
				if (!File.Exists(path))
				{
					return false;
				}
				string text = Decrypt(ReadFileBytes(path), privateKey);
				return text != null && Parse(text);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool Parse(string text)
			{
				LicenseState values = new LicenseState();
				if (!values.LoadData(Encoding.UTF8.GetBytes(text)))
				{
					return false;
				}
				rawText = text;
				StartDate = values.ReadDate("start");
				EndDate = values.ReadDate("end");
				RunsLeft = values.ReadInt("runs");
				Mode = values.ReadInt("mode");
				HardwareHash = ReadULong("hardware");
				Title = values.ReadText("title");
				Key = values.ReadText("key");
				SetText(values.ReadText("message"));
				Update(null);
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private LicenseState ReadValues()
			{
				LicenseState values = new LicenseState();
				values.LoadData(Encoding.UTF8.GetBytes(rawText ?? string.Empty));
				return values;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal int ReadInt(string name)
			{
				return ReadValues().ReadInt(name);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ulong ReadULong(string name)
			{
				ulong value;
				return ulong.TryParse(ReadValues().ReadText(name), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0ul;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal DateTime ReadDate(string name)
			{
				return ReadValues().ReadDate(name);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal string Decrypt(byte[] data, byte[] key)
			{
				byte[] plain = new Decryptor(Encoding.UTF8.GetString(key ?? new byte[0])).Transform(data);
				return plain == null ? null : Encoding.UTF8.GetString(plain);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SetText(string text)
			{
				Message = text;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void Update(object state)
			{
				CurrentDate = DateTime.Today;
				DaysUsed = (CurrentDate - StartDate).Days;
				DaysLeft = (EndDate - CurrentDate).Days;
			}

			static LicenseDialogInfo()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		internal class LicenseState
		{
			internal static CustomRsa Rsa;

			internal string Name;

			internal ArrayList Items;

			internal bool Flag01;

			internal bool Flag02;

			internal bool Flag03;

			internal bool Flag04;

			internal bool Flag05;

			internal string Text01;

			internal string Text02;

			internal bool Flag06;

			internal bool Flag07;

			internal bool Flag08;

			internal bool Flag09;

			internal bool Flag10;

			internal bool Flag11;

			internal bool Flag12;

			internal bool Flag13;

			internal bool Flag14;

			internal string Text03;

			internal bool Flag15;

			internal bool Flag16;

			internal bool Flag17;

			internal string Text04;

			internal bool Flag18;

			internal int Number01;

			internal string Text05;

			internal int Number02;

			internal int Number03;

			internal bool Flag19;

			internal bool Flag20;

			internal int Number04;

			internal bool Flag21;

			internal DateTime Date01;

			internal bool Flag22;

			internal int Number05;

			internal bool Flag23;

			internal int Number06;

			internal bool Flag24;

			internal int Number07;

			internal bool Flag25;

			internal int Number08;

			internal bool Flag26;

			internal bool Flag27;

			internal bool Flag28;

			internal bool Flag29;

			internal bool Flag30;

			internal bool Flag31;

			internal bool Flag32;

			internal bool Flag33;

			internal bool Flag34;

			internal bool Flag35;

			internal bool Flag36;

			internal bool Flag37;

			internal bool Flag38;

			internal bool Flag39;

			internal bool Flag40;

			internal bool Flag41;

			internal bool Flag42;

			internal string Text06;

			internal string Text07;

			internal string Text08;

			internal string Text09;

			internal string Text10;

			internal string Text11;

			internal string Text12;

			internal string Text13;

			internal string Text14;

			internal string Text15;

			internal string Text16;

			internal bool Flag43;

			internal int Number09;

			internal string Text17;

			internal string Text18;

			internal Hashtable Table;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public LicenseState()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool Load(byte[] data)
			{
				if (!IsValid(data))
				{
					return false;
				}
				int offset = 0;
				byte[] content = ReadBlock(ref offset, data);
				Items = new ArrayList { content, ReadBlock(ref offset, data) };
				if (!LoadData(content))
				{
					return false;
				}
				Name = ReadText("name");
				Text04 = ReadText("hardwareId");
				Flag18 = Text04 != null;
				Number01 = ReadInt("hardwareParts");
				Flag19 = ReadFlag("server");
				Flag21 = ReadText("expires") != null;
				Date01 = ReadDate("expires");
				Number04 = ReadInt("graceDays");
				Flag22 = ReadFlag("trial");
				Flag23 = ReadFlag("nag");
				Text05 = ReadText("dialog");
				Flag24 = ReadText("MI") != null;
				Number07 = ReadInt("MI");
				Text06 = ReadText("assemblyHash");
				Flag25 = Text06 != null;
				Number08 = ReadInt("assemblyChecks");
				Number05 = ReadInt("trialReminders");
				Number06 = ReadInt("nagReminders");
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static byte[] ReadBlock(ref int offset, byte[] data)
			{
				if (offset < 0 || data.Length - offset < 4)
				{
					return null;
				}
				int size = data[offset] | data[offset + 1] << 8 | data[offset + 2] << 16 | data[offset + 3] << 24;
				if (size < 0 || data.Length - offset - 4 < size)
				{
					return null;
				}
				byte[] block = new byte[size];
				Array.Copy(data, offset + 4, block, 0, size);
				offset += 4 + size;
				return block;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsValid(byte[] data)
			{
				int offset = 0;
				return data != null && ReadBlock(ref offset, data) != null && ReadBlock(ref offset, data) != null && offset == data.Length;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool LoadData(byte[] data)
			{
				Table = new Hashtable();
				string text;
				try
				{
					text = new UTF8Encoding(false, true).GetString(data);
				}
				catch (ArgumentException)
				{
					return false;
				}
				foreach (string line in text.Split('\n'))
				{
					if (line.Trim().Length == 0)
					{
						continue;
					}
					int index = line.IndexOf('=');
					if (index <= 0)
					{
						return false;
					}
					Table[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
				}
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool ReadFlag(string name)
			{
				string text = ReadText(name);
				return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal int ReadInt(string name)
			{
				int value;
				return int.TryParse(ReadText(name), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal string ReadText(string name)
			{
				return Table != null && Table.ContainsKey(name) ? (string)Table[name] : null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal DateTime ReadDate(string name)
			{
				DateTime value;
				return DateTime.TryParseExact(ReadText(name), "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out value) ? value : default(DateTime);
			}

			static LicenseState()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB.MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO.SLV0fFIsptsZtjvFft17();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool PredicateA()
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool PredicateB()
			{
				return true;
			}
		}

		internal class Decryptor
		{
			private object cipher;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Decryptor(string key)
			{
				Aes aes = Aes.Create();
				using (SHA256 sha = SHA256.Create())
				using (MD5 md5 = MD5.Create())
				{
					aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
					aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
				}
				cipher = aes;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] Transform(byte[] data)
			{
				try
				{
					using (ICryptoTransform decryptor = ((Aes)cipher).CreateDecryptor())
					{
						return decryptor.TransformFinalBlock(data, 0, data.Length);
					}
				}
				catch (Exception)
				{
					return null;
				}
			}

			static Decryptor()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		[DesignerCategory("code")]
		[GeneratedCode("wsdl", "2.0.50727.42")]
		[WebServiceBinding(Name = "ActivationServiceSoap", Namespace = "http://tempuri.org/")]
		[DebuggerStepThrough]
		internal class ActivationService : SoapHttpClientProtocol
		{
			private SendOrPostCallback activateOperationCompleted;

			private ActivateCompletedEventHandler activateCompletedHandler;

			public event ActivateCompletedEventHandler ActivateCompleted
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				add
				{
					activateCompletedHandler = (ActivateCompletedEventHandler)Delegate.Combine(activateCompletedHandler, value);
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				remove
				{
					activateCompletedHandler = (ActivateCompletedEventHandler)Delegate.Remove(activateCompletedHandler, value);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ActivationService(string url)
			{
				Url = url;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SoapDocumentMethod("http://tempuri.org/Activate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
			[return: XmlElement(DataType = "base64Binary")]
			public byte[] Activate([XmlElement(DataType = "base64Binary")] byte[] license)
			{
				return (byte[])Invoke("Activate", new object[] { license })[0];
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IAsyncResult BeginActivate(byte[] license, AsyncCallback callback, object asyncState)
			{
				return BeginInvoke("Activate", new object[] { license }, callback, asyncState);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] EndActivate(IAsyncResult asyncResult)
			{
				return (byte[])EndInvoke(asyncResult)[0];
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void ActivateAsync(byte[] license)
			{
				ActivateAsync(license, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void ActivateAsync(byte[] license, object userState)
			{
				if (activateOperationCompleted == null)
				{
					activateOperationCompleted = OnActivateOperationCompleted;
				}
				InvokeAsync("Activate", new object[] { license }, activateOperationCompleted, userState);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void OnActivateOperationCompleted(object arg)
			{
				InvokeCompletedEventArgs completed = (InvokeCompletedEventArgs)arg;
				if (activateCompletedHandler != null)
				{
					activateCompletedHandler(this, new ActivateCompletedEventArgs(completed.Results, completed.Error, completed.Cancelled, completed.UserState));
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void CancelActivation(object state)
			{
				CancelAsync(state);
			}

			static ActivationService()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		[DebuggerStepThrough]
		[DesignerCategory("code")]
		[GeneratedCode("wsdl", "2.0.50727.42")]
		internal class ActivateCompletedEventArgs : AsyncCompletedEventArgs
		{
			private object[] results;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ActivateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
			{
				this.results = results;
			}

			public byte[] Result
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					RaiseExceptionIfNecessary();
					return (byte[])results[0];
				}
			}

			static ActivateCompletedEventArgs()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		private class ShutdownWatcher
		{
			internal static Timer CheckTimer;

			private static bool started;

			private static object syncRoot;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void OnTick(object state)
			{
				if (Environment.HasShutdownStarted || AppDomain.CurrentDomain.IsFinalizingForUnload())
				{
					StopChecks();
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void Start()
			{
				lock (syncRoot)
				{
					if (!started)
					{
						started = true;
						CheckTimer = new Timer(OnTick, null, 1000, 1000);
					}
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ShutdownWatcher()
			{
			}

			static ShutdownWatcher()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB.MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO.SLV0fFIsptsZtjvFft17();
				started = false;
				syncRoot = new object();
			}
		}

		internal class ServerCheck
		{
			internal static ServerCheck Instance;

			internal Timer CheckTimer;

			private ulong licenseCode;

			private byte[] userData;

			private int activationType;

			private string expiryText;

			private DateTime lastRun;

			private Guid licenseId;

			private int minutes;

			private LicenseState state;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Start(LicenseState state)
			{
				Instance = new ServerCheck(Convert.ToUInt64(state.ReadText("C")), Convert.FromBase64String(state.ReadText("D") ?? string.Empty), new Guid(state.ReadText("N") ?? Guid.Empty.ToString()), state.ReadInt("AT"), state.ReadText("EX"), state.ReadInt("MI"), state);
				BackgroundWorker worker = new BackgroundWorker();
				worker.DoWork += OnServerWork;
				worker.RunWorkerAsync(Instance);
				Instance.Begin();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ServerCheck(ulong encryptionC, byte[] userDataEncryptionD, Guid encryptionN, int encryptionAT, string encryptionEX, int encryptionMI, LicenseState state)
			{
				licenseCode = encryptionC;
				userData = userDataEncryptionD;
				licenseId = encryptionN;
				activationType = encryptionAT;
				expiryText = encryptionEX;
				minutes = Math.Max(1, encryptionMI);
				this.state = state;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Begin()
			{
				CheckTimer = new Timer(OnTimer, null, minutes * 60000, minutes * 60000);
				ShutdownWatcher.Start();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void Stop()
			{
				if (CheckTimer != null)
				{
					CheckTimer.Dispose();
					CheckTimer = null;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void OnTimer(object state)
			{
				lastRun = DateTime.Now;
				try
				{
					using (ActivationService service = new ActivationService(this.state.ReadText("activationUrl")))
					{
						service.Activate(Encoding.UTF8.GetBytes("C=" + licenseCode + "\nD=" + Convert.ToBase64String(userData) + "\nN=" + licenseId + "\nAT=" + activationType + "\nEX=" + expiryText + "\nH=" + GetHardwareId(null)));
					}
				}
				catch (SoapException)
				{
					Stop();
					SetLicensed(false);
					new ExitTimer();
				}
				catch (Exception)
				{
				}
			}

			static ServerCheck()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB.MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO.SLV0fFIsptsZtjvFft17();
			}
		}

		internal class TcpServerCheck
		{
			private static Dictionary<string, RuntimeLicenseProvider.TcpServerCheck> instances;

			internal Timer CheckTimer;

			private ulong licenseCode;

			private byte[] userData;

			private int activationType;

			private string expiryText;

			private DateTime lastRun;

			private Guid licenseId;

			private int minutes;

			private hKbV0NIkrxmjDtgaD7cJbeLP channel;

			private LicenseState state;

			private ChannelFactory<hKbV0NIkrxmjDtgaD7cJbeLP> channelFactory;

			internal NetTcpBinding Binding;

			internal NetworkCredential Credential;

			internal string Address;

			internal string Identity;

			private bool closed;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void Start(LicenseState state)
			{
				string key = state.Name ?? string.Empty;
				NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
				ChannelFactory<hKbV0NIkrxmjDtgaD7cJbeLP> factory = new ChannelFactory<hKbV0NIkrxmjDtgaD7cJbeLP>(binding, new EndpointAddress(ServerAddress));
				TcpServerCheck check = new TcpServerCheck(Convert.ToUInt64(state.ReadText("C")), Convert.FromBase64String(state.ReadText("D") ?? string.Empty), new Guid(state.ReadText("N") ?? Guid.Empty.ToString()), state.ReadInt("AT"), state.ReadText("EX"), state.ReadInt("MI"), state, factory.CreateChannel(), factory);
				check.Binding = binding;
				check.Address = ServerAddress;
				check.Identity = key;
				Add(key, check);
				check.Begin();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void StopAll()
			{
				lock (instances)
				{
					foreach (TcpServerCheck check in instances.Values)
					{
						check.StopTimer();
					}
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Stop(string key)
			{
				lock (instances)
				{
					TcpServerCheck check;
					if (instances.TryGetValue(key, out check))
					{
						check.StopTimer();
						instances.Remove(key);
					}
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static int Count()
			{
				lock (instances)
				{
					return instances.Count;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void CloseAll()
			{
				lock (instances)
				{
					foreach (TcpServerCheck check in instances.Values)
					{
						check.CloseChannel();
					}
					Clear();
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Close(string key)
			{
				lock (instances)
				{
					TcpServerCheck check;
					if (instances.TryGetValue(key, out check))
					{
						check.CloseChannel();
						Stop(key);
					}
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Clear()
			{
				lock (instances)
				{
					StopAll();
					instances.Clear();
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Add(string key, TcpServerCheck check)
			{
				lock (instances)
				{
					Close(key);
					instances[key] = check;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public TcpServerCheck(ulong encryptionC, byte[] userDataEncryptionD, Guid encryptionN, int encryptionAT, string encryptionEX, int encryptionMI, LicenseState state, hKbV0NIkrxmjDtgaD7cJbeLP state2, ChannelFactory<hKbV0NIkrxmjDtgaD7cJbeLP> channelFactory)
			{
				licenseCode = encryptionC;
				userData = userDataEncryptionD;
				licenseId = encryptionN;
				activationType = encryptionAT;
				expiryText = encryptionEX;
				minutes = Math.Max(1, encryptionMI);
				this.state = state;
				channel = state2;
				this.channelFactory = channelFactory;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Begin()
			{
				CheckTimer = new Timer(OnTimer, state, minutes * 60000, minutes * 60000);
				ShutdownWatcher.Start();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void StopTimer()
			{
				if (CheckTimer != null)
				{
					CheckTimer.Dispose();
					CheckTimer = null;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void CloseChannel()
			{
				closed = true;
				try
				{
					((IClientChannel)channel).Close();
					channelFactory.Close();
				}
				catch (Exception)
				{
					((IClientChannel)channel).Abort();
					channelFactory.Abort();
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void OnCheck(object state)
			{
				OnCheck(state, ((LicenseState)state).Name ?? string.Empty);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void OnCheck(object state, string licenseKey)
			{
				TcpServerCheck check;
				lock (instances)
				{
					if (!instances.TryGetValue(licenseKey, out check))
					{
						Start((LicenseState)state);
						return;
					}
				}
				check.OnTimer(state);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void OnTimer(object state)
			{
				if (closed)
				{
					return;
				}
				lastRun = DateTime.Now;
				try
				{
					string message;
					if (!channel.Validate(licenseData, ServerUser.Length == 0 ? userName : ServerUser, GetHardwareId(null), out message))
					{
						Close(Identity);
						SetLicensed(false);
						new ExitTimer();
						ShowError(message);
					}
				}
				catch (Exception)
				{
				}
			}

			static TcpServerCheck()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB.MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO.SLV0fFIsptsZtjvFft17();
				instances = new Dictionary<string, RuntimeLicenseProvider.TcpServerCheck>();
			}
		}

		internal class Counter
		{
			internal int Count;

			internal int Limit;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Counter()
			{
			}

			static Counter()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		private class AssemblyCheck
		{
			internal static AssemblyCheck Instance;

			internal Timer CheckTimer;

			internal Counter Counter;

			private bool running;

			private LicenseState state;

			private Assembly callerAssembly;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AssemblyCheck(LicenseState state, Assembly callerAssembly)
			{
				this.state = state;
				this.callerAssembly = callerAssembly;
				Counter = new Counter();
				Counter.Limit = state.Number08;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Begin()
			{
				running = true;
				CheckTimer = new Timer(OnTimer, null, 0, 60000);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void OnTimer(object state)
			{
				if (!running)
				{
					return;
				}
				Counter.Count++;
				if (HashText(Convert.ToBase64String(ReadFileBytes(callerAssembly.Location))) != this.state.Text06)
				{
					running = false;
					CheckTimer.Dispose();
					SetLicensed(false);
					new ExitTimer();
				}
				else if (Counter.Limit > 0 && Counter.Count >= Counter.Limit)
				{
					running = false;
					CheckTimer.Dispose();
				}
			}

			static AssemblyCheck()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB.MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO.SLV0fFIsptsZtjvFft17();
			}
		}

		private class ExitTimer
		{
			internal static Timer CheckTimer;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ExitTimer()
			{
				CheckTimer = new Timer(OnTimer, null, 5000, Timeout.Infinite);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void OnTimer(object state)
			{
				try
				{
					TerminateProcess(GetCurrentProcess(), 1);
				}
				catch (Exception)
				{
					Environment.Exit(1);
				}
			}

			static ExitTimer()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		internal class TrialDialogCheck
		{
			internal static TrialDialogCheck Instance;

			internal Timer CheckTimer;

			internal Counter Counter;

			private bool running;

			private LicenseState state;

			internal LicenseDialogInfo Dialog;

			private Type licensedType;

			private byte[] publicKey;

			private byte[] privateKey;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public TrialDialogCheck(LicenseState state, LicenseDialogInfo licenseDialog, Type licensedType, byte[] PublicKeyBytes, byte[] PrivateKeyBytes)
			{
				this.state = state;
				Dialog = licenseDialog;
				this.licensedType = licensedType;
				publicKey = PublicKeyBytes;
				privateKey = PrivateKeyBytes;
				Counter = new Counter();
				Counter.Limit = Math.Max(1, state.Number05);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Begin()
			{
				running = true;
				CheckTimer = new Timer(OnTimer, null, 0, 1800000);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void OnTimer(object state)
			{
				if (!running)
				{
					return;
				}
				Dialog.Update(state);
				ShowTrialDialog(ref Dialog, Dialog.Message, false);
				if (++Counter.Count >= Counter.Limit)
				{
					running = false;
					CheckTimer.Dispose();
				}
			}

			static TrialDialogCheck()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB.MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO.SLV0fFIsptsZtjvFft17();
			}
		}

		internal class ExpiredDialogCheck
		{
			internal static ExpiredDialogCheck Instance;

			internal Timer CheckTimer;

			private LicenseState state;

			internal LicenseDialogInfo Dialog;

			internal Counter Counter;

			private bool running;

			private Type licensedType;

			private byte[] publicKey;

			private byte[] privateKey;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ExpiredDialogCheck(LicenseState state, LicenseDialogInfo licenseDialog, Type licensedType, byte[] PublicKeyBytes, byte[] PrivateKeyBytes)
			{
				this.state = state;
				Dialog = licenseDialog;
				this.licensedType = licensedType;
				publicKey = PublicKeyBytes;
				privateKey = PrivateKeyBytes;
				Counter = new Counter();
				Counter.Limit = Math.Max(1, state.Number04);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Begin()
			{
				running = true;
				CheckTimer = new Timer(OnTimer, null, 0, 1800000);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void OnTimer(object state)
			{
				if (!running)
				{
					return;
				}
				Dialog.Update(state);
				ShowExpiredDialog(ref Dialog, Dialog.Message, false);
				if (++Counter.Count >= Counter.Limit)
				{
					running = false;
					CheckTimer.Dispose();
				}
			}

			static ExpiredDialogCheck()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB.MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO.SLV0fFIsptsZtjvFft17();
			}
		}

		internal class NagDialogCheck
		{
			internal static NagDialogCheck Instance;

			internal Timer CheckTimer;

			private LicenseState state;

			internal LicenseDialogInfo Dialog;

			internal Counter Counter;

			private bool running;

			private Type licensedType;

			private byte[] publicKey;

			private byte[] privateKey;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Begin()
			{
				running = true;
				CheckTimer = new Timer(OnTimer, null, 0, 1800000);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public NagDialogCheck(LicenseState state, LicenseDialogInfo licenseDialog, Type licensedType, byte[] PublicKeyBytes, byte[] PrivateKeyBytes)
			{
				this.state = state;
				Dialog = licenseDialog;
				this.licensedType = licensedType;
				publicKey = PublicKeyBytes;
				privateKey = PrivateKeyBytes;
				Counter = new Counter();
				Counter.Limit = Math.Max(1, state.Number06);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void OnTimer(object state)
			{
				if (!running)
				{
					return;
				}
				ShowMessage(Dialog.Message);
				if (++Counter.Count >= Counter.Limit)
				{
					running = false;
					CheckTimer.Dispose();
				}
			}

			static NagDialogCheck()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB.MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO.SLV0fFIsptsZtjvFft17();
			}
		}

		[LicenseProvider(typeof(RuntimeLicenseProvider))]
		private class LicensedComponent
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void Validate()
			{
				try
				{
					LicenseManager.Validate(typeof(LicensedComponent), this).Dispose();
				}
				catch (LicenseException)
				{
					SetLicensed(false);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public LicensedComponent()
			{
				Validate();
			}

			static LicensedComponent()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		internal class RuntimeLicense : License
		{
			private object owner;

			private string licenseKey;

			internal object Tag;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RuntimeLicense(object owner, string licenseKey)
			{
				this.owner = owner;
				this.licenseKey = licenseKey;
			}

			public override string LicenseKey
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return licenseKey;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void Dispose()
			{
				owner = null;
				licenseKey = null;
				Tag = null;
			}

			static RuntimeLicense()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		internal struct AdapterInfo
		{
			public IntPtr Next;

			public int ComboIndex;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string AdapterName;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)]
			public string Description;

			public uint AddressLength;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public byte[] Address;

			public int Index;

			public uint Type;

			public uint DhcpEnabled;

			public IntPtr CurrentIpAddress;

			public IpAddrString IpAddressList;

			public IpAddrString GatewayList;

			public IpAddrString DhcpServer;

			public bool HaveWins;

			public IpAddrString PrimaryWinsServer;

			public IpAddrString SecondaryWinsServer;

			public int LeaseObtained;

			public int LeaseExpires;

			static AdapterInfo()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		internal struct IpAddrString
		{
			public IntPtr Next;

			public IpAddressString IpAddress;

			public IpAddressString IpMask;

			public int Context;

			static IpAddrString()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		internal struct IpAddressString
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
			public string Address;

			static IpAddressString()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}
		}

		internal class CustomRsa : RSA
		{
			private const int SignatureBlockType = 1;

			private const int EncryptionBlockType = 2;

			internal static byte[] DigestInfoPrefix;

			internal int keySize;

			internal BigNumber Modulus;

			internal BigNumber Exponent;

			internal BigNumber D;

			internal BigNumber P;

			internal BigNumber Q;

			internal BigNumber DP;

			internal BigNumber DQ;

			internal BigNumber InverseQ;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public CustomRsa()
			{
				keySize = 1024;
				LegalKeySizesValue = new KeySizes[] { new KeySizes(384, 16384, 8) };
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public CustomRsa(int dwKeySize)
			{
				keySize = dwKeySize;
				LegalKeySizesValue = new KeySizes[] { new KeySizes(384, 16384, 8) };
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void FromXmlString(string xmlString)
			{
				Dispose(true);
				using (XmlReader reader = XmlReader.Create(new StringReader(xmlString)))
				{
					reader.ReadStartElement("RSAKeyValue");
					while (reader.IsStartElement())
					{
						string name = reader.LocalName;
						if (!(ReadXmlValue(reader, "Modulus", name, ref Modulus) || ReadXmlValue(reader, "Exponent", name, ref Exponent) || ReadXmlValue(reader, "P", name, ref P) || ReadXmlValue(reader, "Q", name, ref Q) || ReadXmlValue(reader, "DP", name, ref DP) || ReadXmlValue(reader, "DQ", name, ref DQ) || ReadXmlValue(reader, "InverseQ", name, ref InverseQ) || ReadXmlValue(reader, "D", name, ref D)))
						{
							reader.Skip();
						}
					}
				}
				if (Modulus == null || Exponent == null)
				{
					throw new CryptographicException("The key holds no modulus or exponent.");
				}
				keySize = Modulus.BitCount();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void ImportParameters(RSAParameters parameters)
			{
				Modulus = new BigNumber(parameters.Modulus);
				Exponent = new BigNumber(parameters.Exponent);
				D = parameters.D == null ? null : new BigNumber(parameters.D);
				P = parameters.P == null ? null : new BigNumber(parameters.P);
				Q = parameters.Q == null ? null : new BigNumber(parameters.Q);
				DP = parameters.DP == null ? null : new BigNumber(parameters.DP);
				DQ = parameters.DQ == null ? null : new BigNumber(parameters.DQ);
				InverseQ = parameters.InverseQ == null ? null : new BigNumber(parameters.InverseQ);
				keySize = Modulus.BitCount();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override RSAParameters ExportParameters(bool includePrivateParameters)
			{
				RSAParameters parameters = new RSAParameters();
				parameters.Modulus = Modulus.ToByteArray();
				parameters.Exponent = Exponent.ToByteArray();
				if (includePrivateParameters)
				{
					if (D == null)
					{
						throw new CryptographicException("The key holds no private part.");
					}
					parameters.D = D.ToByteArray();
					parameters.P = P == null ? null : P.ToByteArray();
					parameters.Q = Q == null ? null : Q.ToByteArray();
					parameters.DP = DP == null ? null : DP.ToByteArray();
					parameters.DQ = DQ == null ? null : DQ.ToByteArray();
					parameters.InverseQ = InverseQ == null ? null : InverseQ.ToByteArray();
				}
				return parameters;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] Encrypt(byte[] data)
			{
				return EncryptValue(Pad(data, EncryptionBlockType));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] Decrypt(byte[] data)
			{
				byte[] block = DecryptValue(data);
				int separator = Array.IndexOf(block, (byte)0, 2);
				if (block[0] != 0 || block[1] != EncryptionBlockType || separator < 10)
				{
					throw new CryptographicException("Bad padding.");
				}
				byte[] result = new byte[block.Length - separator - 1];
				Array.Copy(block, separator + 1, result, 0, result.Length);
				return result;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool Verify(byte[] data, byte[] signature)
			{
				byte[] digestInfo = new byte[DigestInfoPrefix.Length + data.Length];
				DigestInfoPrefix.CopyTo(digestInfo, 0);
				data.CopyTo(digestInfo, DigestInfoPrefix.Length);
				byte[] expected = Pad(digestInfo, SignatureBlockType);
				if (signature.Length != expected.Length || new BigNumber(signature) >= Modulus)
				{
					return false;
				}
				return CompareBytes(expected, 0, EncryptValue(signature), 0, expected.Length);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool VerifyData(byte[] data, byte[] signature)
			{
				using (MD5 md5 = MD5.Create())
				{
					return Verify(md5.ComputeHash(data), signature);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override byte[] EncryptValue(byte[] data)
			{
				return ToBlock(new BigNumber(data).ModPow(Exponent, Modulus));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override byte[] DecryptValue(byte[] data)
			{
				BigNumber value = new BigNumber(data);
				if (P == null || Q == null || DP == null || DQ == null || InverseQ == null)
				{
					if (D == null)
					{
						throw new CryptographicException("The key holds no private part.");
					}
					return ToBlock(value.ModPow(D, Modulus));
				}
				BigNumber first = value.ModPow(DP, P);
				BigNumber second = value.ModPow(DQ, Q);
				BigNumber h = InverseQ * (first + P - second % P) % P;
				return ToBlock(second + h * Q);
			}

			public override string KeyExchangeAlgorithm
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return "RSA-PKCS1-KeyEx";
				}
			}

			public override string SignatureAlgorithm
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return "RSA-PKCS1-MD5";
				}
			}

			public override int KeySize
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return keySize;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					keySize = value;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected override void Dispose(bool disposing)
			{
				Modulus = null;
				Exponent = null;
				D = null;
				P = null;
				Q = null;
				DP = null;
				DQ = null;
				InverseQ = null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private bool CompareBytes(byte[] first, int firstOffset, byte[] second, int secondOffset, int count)
			{
				return BytesEqual(first, second, firstOffset, secondOffset, count);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private byte[] ToBlock(BigNumber value)
			{
				byte[] bytes = value.ToByteArray();
				byte[] block = new byte[Math.Max((keySize + 7) / 8, bytes.Length)];
				bytes.CopyTo(block, block.Length - bytes.Length);
				return block;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal byte[] Pad(byte[] data, int blockType)
			{
				int size = (keySize + 7) / 8;
				if (data.Length > size - 11)
				{
					throw new CryptographicException("The data is too long for the key.");
				}
				byte[] block = new byte[size];
				block[1] = (byte)blockType;
				byte[] filler = new byte[size - data.Length - 3];
				if (blockType == SignatureBlockType)
				{
					for (int i = 0; i < filler.Length; i++)
					{
						filler[i] = byte.MaxValue;
					}
				}
				else
				{
					using (RandomNumberGenerator random = RandomNumberGenerator.Create())
					{
						random.GetNonZeroBytes(filler);
					}
				}
				filler.CopyTo(block, 2);
				data.CopyTo(block, size - data.Length);
				return block;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private bool ReadXmlValue(XmlReader reader, string elementName, string value, ref BigNumber number)
			{
				if (elementName != value)
				{
					return false;
				}
				number = new BigNumber(Convert.FromBase64String(reader.ReadElementContentAsString()));
				return true;
			}

			static CustomRsa()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				HNBCJAMEEPEMMKCEEEMNGCOPGIHHJDMNDNKB.MIMDFFLHMACADAJEAAOAEAJPKGDPCGNEINFO.SLV0fFIsptsZtjvFft17();
				DigestInfoPrefix = new byte[18]
				{
					48, 32, 48, 12, 6, 8, 42, 134, 72, 134,
					247, 13, 2, 5, 5, 0, 4, 16
				};
			}
		}

		internal partial class BigNumber
		{
			private uint length;

			private uint[] data;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BigNumber(Sign sign, uint objectSize)
			{
				data = new uint[objectSize];
				length = objectSize;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BigNumber(BigNumber bigNum)
			{
				data = (uint[])bigNum.data.Clone();
				length = bigNum.length;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BigNumber(BigNumber bigNum, uint objSize)
			{
				data = new uint[Math.Max(objSize, bigNum.length)];
				Array.Copy(bigNum.data, data, bigNum.length);
				length = bigNum.length;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BigNumber(byte[] byteArray)
			{
				data = new uint[Math.Max(1, (byteArray.Length + 3) / 4)];
				for (int i = 0; i < byteArray.Length; i++)
				{
					data[i / 4] |= (uint)byteArray[byteArray.Length - 1 - i] << (i % 4 * 8);
				}
				length = (uint)data.Length;
				Normalize();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BigNumber(uint opNum)
			{
				data = new uint[] { opNum };
				length = 1u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BigNumber(ulong opNum)
			{
				data = new uint[] { (uint)opNum, (uint)(opNum >> 32) };
				length = 2u;
				Normalize();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static implicit operator BigNumber(uint value)
			{
				return new BigNumber(value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static implicit operator BigNumber(int value)
			{
				return new BigNumber((uint)value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static implicit operator BigNumber(ulong value)
			{
				return new BigNumber(value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static BigNumber operator +(BigNumber bigNum1, BigNumber bigNum2)
			{
				return Kernel.Add(bigNum1, bigNum2);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static BigNumber operator -(BigNumber bigNum1, BigNumber bigNum2)
			{
				return Kernel.Subtract(bigNum1, bigNum2);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static int operator %(BigNumber bigNum1, int bigNum2)
			{
				return (int)Kernel.Remainder(bigNum1, (uint)bigNum2);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static uint operator %(BigNumber bigNum1, uint bigNum2)
			{
				return Kernel.Remainder(bigNum1, bigNum2);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static BigNumber operator %(BigNumber bigNum1, BigNumber bigNum2)
			{
				return Kernel.DivMod(bigNum1, bigNum2)[1];
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static BigNumber operator /(BigNumber bigNum1, int bigNum2)
			{
				return Kernel.DivideUInt(bigNum1, (uint)bigNum2);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static BigNumber operator /(BigNumber bigNum1, BigNumber bigNum2)
			{
				return Kernel.DivMod(bigNum1, bigNum2)[0];
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static BigNumber operator *(BigNumber bigNum1, BigNumber bigNum2)
			{
				return Kernel.Multiply(bigNum1, bigNum2);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static BigNumber operator *(BigNumber bigNum1, int bigNum2)
			{
				return Kernel.MultiplyUInt(bigNum1, (uint)bigNum2);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static BigNumber operator <<(BigNumber bigNum, int shiftVal)
			{
				return Kernel.ShiftLeft(bigNum, shiftVal);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static BigNumber operator >>(BigNumber bigNum, int shiftVal)
			{
				return Kernel.ShiftRight(bigNum, shiftVal);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public int BitCount()
			{
				Normalize();
				uint top = data[length - 1];
				int bits = 0;
				while (top != 0u)
				{
					bits++;
					top >>= 1;
				}
				return (int)(length - 1) * 32 + bits;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool TestBit(int bitNum)
			{
				uint index = (uint)bitNum / 32u;
				return index < length && (data[index] & (1u << (bitNum % 32))) != 0u;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] ToByteArray()
			{
				int count = (BitCount() + 7) / 8;
				byte[] bytes = new byte[count];
				for (int i = 0; i < count; i++)
				{
					bytes[count - 1 - i] = (byte)(data[i / 4] >> (i % 4 * 8));
				}
				return bytes;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] GetBytes()
			{
				return ToByteArray();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool operator ==(BigNumber a, uint b)
			{
				return (object)a != null && a == new BigNumber(b);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool operator !=(BigNumber a, uint b)
			{
				return !(a == b);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool operator ==(BigNumber bigNumber1, BigNumber bigNumber2)
			{
				if ((object)bigNumber1 == null || (object)bigNumber2 == null)
				{
					return (object)bigNumber1 == (object)bigNumber2;
				}
				return Kernel.Compare(bigNumber1, bigNumber2) == Sign.Zero;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool operator !=(BigNumber bigNumber1, BigNumber bigNumber2)
			{
				return !(bigNumber1 == bigNumber2);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool operator >(BigNumber bigNumber1, BigNumber bigNumber2)
			{
				return Kernel.Compare(bigNumber1, bigNumber2) > Sign.Zero;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool operator <(BigNumber bigNumber1, BigNumber bigNumber2)
			{
				return Kernel.Compare(bigNumber1, bigNumber2) < Sign.Zero;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool operator >=(BigNumber bigNumber1, BigNumber bigNumber2)
			{
				return Kernel.Compare(bigNumber1, bigNumber2) >= Sign.Zero;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool operator <=(BigNumber bigNumber1, BigNumber bigNumber2)
			{
				return Kernel.Compare(bigNumber1, bigNumber2) <= Sign.Zero;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Sign CompareWith(BigNumber bigNum)
			{
				return Kernel.Compare(this, bigNum);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void Normalize()
			{
				while (length > 1u && data[length - 1] == 0u)
				{
					length--;
				}
				if (length == 0u)
				{
					data = new uint[1];
					length = 1u;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override int GetHashCode()
			{
				uint hash = 0u;
				for (uint i = 0u; i < length; i++)
				{
					hash ^= data[i];
				}
				return (int)hash;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool Equals(object obj)
			{
				if (obj is int || obj is uint)
				{
					return this == unchecked((uint)Convert.ToInt64(obj));
				}
				return this == obj as BigNumber;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BigNumber ModInverse(BigNumber modulus)
			{
				BigNumber r0 = modulus;
				BigNumber r1 = this % modulus;
				BigNumber t0 = 0;
				BigNumber t1 = 1;
				while (r1 != 0u)
				{
					BigNumber[] qr = Kernel.DivMod(r0, r1);
					BigNumber t = (t0 + modulus - qr[0] * t1 % modulus) % modulus;
					r0 = r1;
					r1 = qr[1];
					t0 = t1;
					t1 = t;
				}
				if (r0 != 1u)
				{
					throw new ArithmeticException("No inverse exists.");
				}
				return t0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BigNumber ModPow(BigNumber exponent, BigNumber modulus)
			{
				Reducer reducer = new Reducer(modulus);
				BigNumber value = this % modulus;
				BigNumber result = reducer.Reduce(1, modulus);
				for (int i = (int)exponent.length - 1; i >= 0; i--)
				{
					for (int j = 0; j < 32 && i < exponent.length - 1; j++)
					{
						result = reducer.MultiplyReduce(result, result);
					}
					result = reducer.MultiplyReduce(result, reducer.Power(exponent.data[i], value));
				}
				return result;
			}

			static BigNumber()
			{
				DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
			}

			private sealed class Reducer
			{
				private BigNumber modulus;

				private BigNumber constant;

				[MethodImpl(MethodImplOptions.NoInlining)]
				public Reducer(BigNumber value)
				{
					Setup(value);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public void Setup(BigNumber value)
				{
					modulus = value;
					BigNumber power = new BigNumber(Sign.Positive, value.length * 2u + 1u);
					power.data[value.length * 2u] = 1u;
					constant = power / value;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public BigNumber Multiply(BigNumber first, BigNumber second)
				{
					return Kernel.Multiply(first, second);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public BigNumber MultiplyReduce(BigNumber first, BigNumber second)
				{
					return Reduce(Multiply(first, second), modulus);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public BigNumber Reduce(BigNumber first, BigNumber second)
				{
					int k = (int)second.length;
					BigNumber quotient = Kernel.ShiftRight(Multiply(Kernel.ShiftRight(first, (k - 1) * 32), constant), (k + 1) * 32);
					BigNumber rest = first - Multiply(quotient, second);
					while (rest >= second)
					{
						Kernel.SubtractInPlace(rest, second);
					}
					return rest;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public BigNumber Power(uint exponent, BigNumber value)
				{
					BigNumber result = Reduce(1, modulus);
					for (int bit = 31; bit >= 0; bit--)
					{
						result = MultiplyReduce(result, result);
						if ((exponent & (1u << bit)) != 0u)
						{
							result = MultiplyReduce(result, value);
						}
					}
					return result;
				}

				static Reducer()
				{
					DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				}
			}

			private sealed class Kernel
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				public static BigNumber Add(BigNumber first, BigNumber second)
				{
					BigNumber result = new BigNumber(first, Math.Max(first.length, second.length) + 1u);
					AddInPlace(result, second);
					return result;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static BigNumber Subtract(BigNumber first, BigNumber second)
				{
					BigNumber result = new BigNumber(first);
					SubtractInPlace(result, second);
					return result;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static void AddInPlace(BigNumber first, BigNumber second)
				{
					uint size = Math.Max(first.length, second.length) + 1u;
					if (first.data.Length < size)
					{
						uint[] grown = new uint[size];
						Array.Copy(first.data, grown, first.length);
						first.data = grown;
					}
					ulong carry = 0ul;
					uint i = 0u;
					for (; i < second.length || (carry != 0ul && i < size); i++)
					{
						ulong sum = (ulong)(i < first.length ? first.data[i] : 0u) + (i < second.length ? second.data[i] : 0u) + carry;
						first.data[i] = (uint)sum;
						carry = sum >> 32;
					}
					first.length = Math.Max(first.length, i);
					first.Normalize();
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static void SubtractInPlace(BigNumber first, BigNumber second)
				{
					if (Compare(first, second) < Sign.Zero)
					{
						throw new ArithmeticException("Negative result.");
					}
					long borrow = 0L;
					for (uint i = 0u; i < first.length && (i < second.length || borrow != 0L); i++)
					{
						long difference = (long)first.data[i] - (i < second.length ? second.data[i] : 0u) - borrow;
						first.data[i] = (uint)difference;
						borrow = difference < 0L ? 1L : 0L;
					}
					first.Normalize();
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static Sign Compare(BigNumber first, BigNumber second)
				{
					first.Normalize();
					second.Normalize();
					if (first.length != second.length)
					{
						return first.length > second.length ? Sign.Positive : Sign.Negative;
					}
					for (int i = (int)first.length - 1; i >= 0; i--)
					{
						if (first.data[i] != second.data[i])
						{
							return first.data[i] > second.data[i] ? Sign.Positive : Sign.Negative;
						}
					}
					return Sign.Zero;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static uint DivideInPlace(BigNumber value, uint divisor)
				{
					ulong rest = 0ul;
					for (int i = (int)value.length - 1; i >= 0; i--)
					{
						rest = (rest << 32) | value.data[i];
						value.data[i] = (uint)(rest / divisor);
						rest %= divisor;
					}
					value.Normalize();
					return (uint)rest;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static uint RemainderInPlace(BigNumber value, uint divisor)
				{
					uint rest = Remainder(value, divisor);
					value.data = new uint[] { rest };
					value.length = 1u;
					return rest;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static BigNumber DivideUInt(BigNumber value, uint divisor)
				{
					BigNumber result = new BigNumber(value);
					DivideInPlace(result, divisor);
					return result;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static BigNumber[] DivModUInt(BigNumber value, uint divisor)
				{
					BigNumber quotient = new BigNumber(value);
					uint rest = DivideInPlace(quotient, divisor);
					return new BigNumber[] { quotient, rest };
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static BigNumber[] DivMod(BigNumber value, BigNumber divisor)
				{
					if (divisor.length == 1u)
					{
						return DivModUInt(value, divisor.data[0]);
					}
					if (Compare(value, divisor) < Sign.Zero)
					{
						return new BigNumber[] { 0, new BigNumber(value) };
					}
					int n = (int)divisor.length;
					int m = (int)value.length - n;
					int shift = 32 - divisor.BitCount() % 32;
					shift %= 32;
					uint[] v = ShiftLeft(divisor, shift).data;
					uint[] u = new BigNumber(ShiftLeft(value, shift), (uint)(m + n + 1)).data;
					BigNumber quotient = new BigNumber(Sign.Positive, (uint)(m + 1));
					for (int j = m; j >= 0; j--)
					{
						ulong top = ((ulong)u[j + n] << 32) | u[j + n - 1];
						ulong guess = top / v[n - 1];
						ulong rest = top % v[n - 1];
						while (guess > uint.MaxValue || guess * v[n - 2] > ((rest << 32) | u[j + n - 2]))
						{
							guess--;
							rest += v[n - 1];
							if (rest > uint.MaxValue)
							{
								break;
							}
						}
						ulong carry = 0ul;
						long borrow = 0L;
						for (int i = 0; i < n; i++)
						{
							ulong product = guess * v[i] + carry;
							carry = product >> 32;
							long difference = (long)u[i + j] - (uint)product - borrow;
							u[i + j] = (uint)difference;
							borrow = difference < 0L ? 1L : 0L;
						}
						long last = u[j + n] - (long)carry - borrow;
						u[j + n] = (uint)last;
						if (last < 0L)
						{
							guess--;
							ulong sum = 0ul;
							for (int i = 0; i < n; i++)
							{
								sum = (ulong)u[i + j] + v[i] + (sum >> 32);
								u[i + j] = (uint)sum;
							}
							u[j + n] += (uint)(sum >> 32);
						}
						quotient.data[j] = (uint)guess;
					}
					quotient.Normalize();
					BigNumber remainder = new BigNumber(Sign.Positive, (uint)n);
					Array.Copy(u, remainder.data, n);
					remainder.Normalize();
					return new BigNumber[] { quotient, ShiftRight(remainder, shift) };
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static BigNumber ShiftLeft(BigNumber value, int shift)
				{
					int words = shift / 32;
					int bits = shift % 32;
					BigNumber result = new BigNumber(Sign.Positive, value.length + (uint)words + 1u);
					for (int i = (int)value.length - 1; i >= 0; i--)
					{
						ulong moved = (ulong)value.data[i] << bits;
						result.data[i + words + 1] |= (uint)(moved >> 32);
						result.data[i + words] = (uint)moved;
					}
					result.Normalize();
					return result;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static BigNumber ShiftRight(BigNumber value, int shift)
				{
					int words = shift / 32;
					int bits = shift % 32;
					if (words >= value.length)
					{
						return 0;
					}
					BigNumber result = new BigNumber(Sign.Positive, value.length - (uint)words);
					for (int i = 0; i < result.length; i++)
					{
						ulong pair = ((ulong)(i + words + 1 < value.length ? value.data[i + words + 1] : 0u) << 32) | value.data[i + words];
						result.data[i] = (uint)(pair >> bits);
					}
					result.Normalize();
					return result;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static BigNumber MultiplyUInt(BigNumber value, uint factor)
				{
					return Multiply(value, factor);
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static void MultiplyArrays(uint[] first, uint firstOffset, uint firstLength, uint[] second, uint secondOffset, uint secondLength, uint[] result, uint resultOffset)
				{
					MultiplyRange(first, (int)firstOffset, (int)firstLength, second, (int)secondOffset, (int)secondLength, result, (int)resultOffset, (int)(firstLength + secondLength));
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static void MultiplyRange(uint[] first, int firstOffset, int firstLength, uint[] second, int secondOffset, int secondLength, uint[] result, int resultOffset, int limit)
				{
					for (int i = 0; i < firstLength && i < limit; i++)
					{
						ulong carry = 0ul;
						int j = 0;
						for (; j < secondLength && i + j < limit; j++)
						{
							ulong product = (ulong)first[firstOffset + i] * second[secondOffset + j] + result[resultOffset + i + j] + carry;
							result[resultOffset + i + j] = (uint)product;
							carry = product >> 32;
						}
						if (i + j < limit)
						{
							result[resultOffset + i + j] = (uint)carry;
						}
					}
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static BigNumber Multiply(BigNumber first, BigNumber second)
				{
					BigNumber result = new BigNumber(Sign.Positive, first.length + second.length);
					MultiplyArrays(first.data, 0u, first.length, second.data, 0u, second.length, result.data, 0u);
					result.Normalize();
					return result;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static uint Remainder(BigNumber value, uint divisor)
				{
					ulong rest = 0ul;
					for (int i = (int)value.length - 1; i >= 0; i--)
					{
						rest = ((rest << 32) | value.data[i]) % divisor;
					}
					return (uint)rest;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public static BigNumber Gcd(BigNumber first, BigNumber second)
				{
					while (second != 0u)
					{
						BigNumber rest = first % second;
						first = second;
						second = rest;
					}
					return first;
				}

				[MethodImpl(MethodImplOptions.NoInlining)]
				public Kernel()
				{
				}

				static Kernel()
				{
					DJONBJGKFBMHIINDNKALBOBJFIMEEJJIBJMA.JFAPANBDMFNIMDDBPFHCFKOMCCLLGBFGBNMH.PPDKMNKGAKGMMCPFLBPJFLMGFKHLHEDLCGME();
				}
			}
		}
	}
}
