/*
 * Coordinates the product's licensing state: Initialize loads the protection options once,
 * restores the saved trial activation and license registration from local stores, and then marks
 * the manager ready. Almost every public query and action first calls WaitForInitialization, so
 * callers on other threads block until that loading has finished. StartProtectionCheck runs the
 * startup sequence on a worker thread: command-line actions, a virtual machine check, reminder
 * popups and periodic license validation. The two shared fields, activation and registration, are
 * read by the status getters and replaced by the activate, register, renew and deregister
 * operations, whether these run online or through request and response files. Status getters
 * report missing data with sentinels: -1, DateTime.MinValue or string.Empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using WeldaLio;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Services;

sealed class LicenseManager
{
	/// <summary>
	/// Runs CheckEnvironment alongside Initialize, so the environment check overlaps with loading
	/// the options.
	/// </summary>
	private readonly WorkerThread startupThread = new WorkerThread();

	/// <summary>
	/// Runs RunProtectionCheck. The same instance is also the lock object that SetExitRequested
	/// uses for exitRequested.
	/// </summary>
	private readonly WorkerThread protectionThread = new WorkerThread();

	/// <summary>
	/// Trial activation state. It stays null until a stored activation loads or
	/// Activate/ActivateFromFile sets it, and Deactivate sets it back to null.
	/// </summary>
	private LocalActivation activation;

	/// <summary>
	/// License registration state. Loading, Register, RegisterFromFile and the protection check
	/// replace it, Deregister clears it, and the renewal paths overwrite its LicenseInfo.
	/// </summary>
	private LocalRegistration registration;

	/// <summary>
	/// Created in Initialize from the product name and the popup close setting. Every failure path
	/// writes its user-facing message through hf.
	/// </summary>
	private MessageLog messageLog;

	private ProjectOptionsManualProtection projectOptions;

	/// <summary>
	/// Becomes true at the end of RunProtectionCheck or just before a forced exit. Once it is set,
	/// StartProtectionCheck will not start the worker again.
	/// </summary>
	private bool exitRequested;

	/// <summary>
	/// Set only after LoadLocalState returns. WaitForInitialization polls this flag.
	/// </summary>
	private bool initialized;

	public LicenseManager()
	{
	}

	private bool IsInitialized()
	{
		bool obj = initialized;
		return obj;
	}

	private void SetInitialized(bool value)
	{
		initialized = value;
	}

	public bool IsExitRequested()
	{
		bool obj = exitRequested;
		return obj;
	}

	/// <summary>
	/// Writes the flag while holding the protectionThread monitor. The try/finally releases the
	/// lock even if the assignment were to throw.
	/// </summary>
	public void SetExitRequested(bool value)
	{
		WorkerThread obj;
		Monitor.Enter(obj = protectionThread);
		try
		{
			exitRequested = value;
		}
		finally
		{
			Monitor.Exit(obj);
		}
	}

	public PopupsSettingsV2 GetPopupsSettings()
	{
		return projectOptions.PopupsSettingsV2;
	}

	public Guid GetProjectId()
	{
		return projectOptions.ProjectId;
	}

	/// <summary>
	/// Runs only once, guarded by the initialized flag. If ProjectLoader.adr throws, the message
	/// box shows the exception text and execution goes on to the following lines. The initialized
	/// flag is set last, so threads waiting in WaitForInitialization only resume after the local
	/// state has loaded.
	/// </summary>
	public void Initialize()
	{
		bool flag = IsInitialized();
		if (!flag)
		{
			StartEnvironmentCheck();
			try
			{
				projectOptions = ProjectLoader.adr();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
			messageLog = new MessageLog(projectOptions.ProductName, projectOptions.PopupsSettingsV2.HowToClose);
			LoadLocalState();
			SetInitialized(value: true);
		}
	}

	/// <summary>
	/// Hands CheckEnvironment to the startup worker only when ks() on that worker returns false.
	/// </summary>
	private void StartEnvironmentCheck()
	{
		bool flag = startupThread.ks();
		if (!flag)
		{
			startupThread.kx(CheckEnvironment);
		}
	}

	/// <summary>
	/// When aio rejects the host information from za, the user sees a message and the whole process
	/// ends with exit code 0.
	/// </summary>
	private void CheckEnvironment()
	{
		bool flag = EnvironmentVerifier.aio(HostInfo.za());
		if (!flag)
		{
			MessageBox.Show(StringDecoder.ResolveString(152233931));
			Environment.Exit(0);
		}
	}

	/// <summary>
	/// The startup sequence on the protection thread. It waits for Initialize, then handles
	/// command-line actions, the virtual machine block, the stored activation and registration
	/// results, the popups and license validation, in that order. A handled command line or a
	/// detected virtual machine ends the process before any popup appears. Whatever happens,
	/// exitRequested is set at the end, so this sequence runs at most once per manager.
	/// </summary>
	private void RunProtectionCheck()
	{
		WaitForInitialization();
		bool flag = ProcessCommandLine();
		if (flag)
		{
			SetExitRequested(value: true);
			Environment.Exit(0);
			return;
		}
		flag = projectOptions.ProtectionBlockings.InsideVirtualMachineDetected;
		if (flag)
		{
			flag = IsInsideVirtualMachine();
			if (flag)
			{
				MessageBox.Show(StringDecoder.ResolveString(152233867));
				SetExitRequested(value: true);
				Environment.Exit(0);
				return;
			}
		}
		// Each successful out result replaces registration. When both vg and vh succeed, the value
		// from vh is the one that remains.
		ActivationProcessor processor = new ActivationProcessor(projectOptions);
		processor.vd();
		flag = processor.vg(out var storedRegistration);
		if (flag)
		{
			registration = storedRegistration;
		}
		flag = processor.vh(out storedRegistration);
		if (flag)
		{
			registration = storedRegistration;
		}
		ShowActivationPopupIfNeeded();
		ShowRegistrationPopupIfNeeded();
		// Validation only runs for a license that IsLicensed accepts. The returned code is not
		// used here.
		flag = IsLicensed();
		if (flag)
		{
			ValidateLicense();
		}
		SetExitRequested(value: true);
	}

	/// <summary>
	/// Loads the persisted state with a symmetric key derived from the project's AesEncryptionKey.
	/// When the options failed to load, it shows a message and returns early, leaving activation
	/// and registration null.
	/// </summary>
	private void LoadLocalState()
	{
		bool flag = projectOptions == null;
		if (flag)
		{
			MessageBox.Show(StringDecoder.ResolveString(152233909));
			return;
		}
		SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(projectOptions.AesEncryptionKey);
		ApplicationNetTypePersistent serverSyncStore = new ApplicationNetTypePersistent(projectOptions.PlatformType, projectOptions.Version);
		// When mr() returns false, the connection store saves the links built from the mapped remote
		// services, encrypted with the key.
		flag = serverSyncStore.mr();
		if (!flag)
		{
			serverSyncStore.SaveRemoteConnections(key, PluginsXmlMapper.ConvertRemoteServices(projectOptions.RemoteServices));
		}
		PlatformBindings platformBindings = new PlatformBindingsFactory().GetPlatformBindings(projectOptions.PlatformType);
		// A stored activation is read only when the trial period is enabled. Each successful load
		// adds one to Launches and saves it straight back, so every Initialize counts as one
		// launch. For example, a stored count of 2 becomes 3 on disk.
		flag = projectOptions.TrialPeriod.Enabled;
		if (flag)
		{
			LocalActivationStore activationStore = new LocalActivationStore(projectOptions.PlatformType, projectOptions.Version);
			flag = activationStore.mr();
			if (flag)
			{
				flag = activationStore.TryLoadActivation(key, platformBindings, out activation);
				if (flag)
				{
					activation.Launches++;
					activationStore.SaveActivation(key, activation);
				}
			}
		}
		LicenseCache licenseCache = new LicenseCache(projectOptions.PlatformType, projectOptions.Version);
		flag = licenseCache.mr();
		if (flag)
		{
			// The registration is read with the current platform bindings, and the out parameter
			// assigns the field directly.
			licenseCache.lu(key, platformBindings, out registration);
		}
	}

	/// <summary>
	/// Starts the protection worker only if ks() reports false and the sequence has not already
	/// finished or forced an exit.
	/// </summary>
	public void StartProtectionCheck()
	{
		bool flag = protectionThread.ks();
		if (!flag)
		{
			flag = IsExitRequested();
			if (!flag)
			{
				protectionThread.kx(RunProtectionCheck);
			}
		}
	}

	/// <summary>
	/// The using block disposes the native module even when LoadLibrary or RunSelfCheck throws. The
	/// result is whatever RunSelfCheck returns.
	/// </summary>
	private bool IsInsideVirtualMachine()
	{
		using (NativeLicenseModule module = new NativeLicenseModule())
		{
			module.LoadLibrary();
			return module.RunSelfCheck();
		}
	}

	private void WriteError(string message)
	{
		// The message is inserted into a composite format string resolved at run time.
		Console.WriteLine(StringDecoder.ResolveString(152233804), message);
	}

	/// <summary>
	/// Returns true only when a command-line action was handled, and RunProtectionCheck then exits
	/// the process. Nothing happens unless IsApps() finds a switch. After that the checks run in a fixed
	/// order: activate, register, renew, print the watermark. Only the first match is acted on.
	/// Results go to the console, with failures printed as the response code's enum name.
	/// </summary>
	private bool ProcessCommandLine()
	{
		AlmelixArgs checker = new AlmelixArgs();
		bool flag = checker.IsApps();
		if (!flag)
		{
			return false;
		}
		NativeLoader.so(-1);
		flag = checker.IsSilentActivate();
		if (flag)
		{
			ClientActivationResponseCode clientActivationResponseCode = Activate();
			if (clientActivationResponseCode == ClientActivationResponseCode.Ok)
			{
				Console.WriteLine(StringDecoder.ResolveString(152233819));
			}
			else
			{
				WriteError(clientActivationResponseCode.ToString());
			}
			return true;
		}
		flag = checker.IsSilentRegister(out var licenseCode);
		if (flag)
		{
			ClientRegistrationResponseCode clientRegistrationResponseCode = Register(licenseCode);
			if (clientRegistrationResponseCode == ClientRegistrationResponseCode.Ok)
			{
				Console.WriteLine(StringDecoder.ResolveString(152233842));
			}
			else
			{
				WriteError(clientRegistrationResponseCode.ToString());
			}
			return true;
		}
		flag = checker.IsSilentRenew(out var renewalCode, out licenseCode);
		if (flag)
		{
			ClientRenewalResponseCode clientRenewalResponseCode = Renew(renewalCode, licenseCode);
			if (clientRenewalResponseCode == ClientRenewalResponseCode.Ok)
			{
				Console.WriteLine(StringDecoder.ResolveString(152233751));
			}
			else
			{
				WriteError(clientRenewalResponseCode.ToString());
			}
			return true;
		}
		flag = checker.IsAlmelixVersion();
		if (flag)
		{
			Console.WriteLine(projectOptions.Watermark);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Polls every 100 ms. If Initialize is never called, every caller blocks here forever,
	/// including the protection thread.
	/// </summary>
	private void WaitForInitialization()
	{
		while (!IsInitialized())
		{
			Thread.Sleep(100);
		}
	}

	/// <summary>
	/// Returns -1 unless the trial is active and IsLicensed is also true. Otherwise it measures the
	/// span from AllowedStartDate to AllowedEndDate in whole minutes. For example, 14 days is 20160
	/// minutes, which ConvertMinutes turns into 14 for Days.
	/// </summary>
	public int GetTotalTrialLength(Dimension dimension)
	{
		WaitForInitialization();
		bool flag = IsTrialActive();
		if (!flag)
		{
			return -1;
		}
		flag = IsLicensed();
		if (!flag)
		{
			return -1;
		}
		long num = (long)(activation.AllowedEndDate - activation.AllowedStartDate).TotalMinutes;
		long num2 = ConvertMinutes(num, dimension);
		return (int)num2;
	}

	/// <summary>
	/// Counts from the current UTC time, so an ended trial gives a negative value. The -1 sentinel
	/// is therefore ambiguous with one unit overdue.
	/// </summary>
	public int GetRemainingTime(Dimension dimension)
	{
		WaitForInitialization();
		bool flag = IsTrialActive();
		if (!flag)
		{
			return -1;
		}
		flag = IsLicensed();
		if (!flag)
		{
			return -1;
		}
		long num = (long)(activation.AllowedEndDate - DateTime.UtcNow).TotalMinutes;
		long num2 = ConvertMinutes(num, dimension);
		return (int)num2;
	}

	public bool IsTrialEnabled()
	{
		WaitForInitialization();
		return projectOptions.TrialPeriod.Enabled;
	}

	public int GetTrialLengthDays()
	{
		WaitForInitialization();
		return GetTotalTrialLength(Dimension.Days);
	}

	public int GetRemainingDays()
	{
		WaitForInitialization();
		return GetRemainingTime(Dimension.Days);
	}

	/// <summary>
	/// Returns -1 when there is no active trial, the launch limit is off, or IsLicensed is false.
	/// </summary>
	public int GetLaunchesMax()
	{
		WaitForInitialization();
		bool flag = IsTrialActive();
		if (!flag)
		{
			return -1;
		}
		flag = activation.UseLaunchesLimit;
		if (!flag)
		{
			return -1;
		}
		flag = IsLicensed();
		if (!flag)
		{
			return -1;
		}
		return activation.LaunchesMax;
	}

	/// <summary>
	/// Unlike GetLaunchesMax, this does not require a license, only an active trial.
	/// </summary>
	public bool UsesLaunchesLimit()
	{
		WaitForInitialization();
		bool flag = IsTrialActive();
		if (!flag)
		{
			return false;
		}
		return activation.UseLaunchesLimit;
	}

	/// <summary>
	/// The current run is not counted against the limit. With LaunchesMax 10 and Launches 3, the
	/// result is 10 - (3 - 1) = 8.
	/// </summary>
	public int GetLaunchesLeft()
	{
		WaitForInitialization();
		bool flag = IsTrialActive();
		if (!flag)
		{
			return -1;
		}
		flag = activation.UseLaunchesLimit;
		if (!flag)
		{
			return -1;
		}
		flag = IsLicensed();
		if (!flag)
		{
			return -1;
		}
		return activation.LaunchesMax - (activation.Launches - 1);
	}

	/// <summary>
	/// Reads the configured trial length from the options rather than from the activation. It is 0
	/// when the trial is disabled.
	/// </summary>
	public long GetTrialMinutes()
	{
		WaitForInitialization();
		bool flag = projectOptions.TrialPeriod.Enabled;
		if (!flag)
		{
			return 0L;
		}
		return projectOptions.TrialPeriod.TrialMinutes;
	}

	/// <summary>
	/// A missing or non-active activation counts as over. With a launch limit, an exhausted count
	/// ends the trial before the date check. Otherwise the whole minutes left are truncated, so an
	/// AllowedEndDate 30 seconds away gives 0 minutes and the trial is over.
	/// </summary>
	public bool IsTrialOver()
	{
		WaitForInitialization();
		bool flag = IsTrialActive();
		if (!flag)
		{
			return true;
		}
		flag = activation.UseLaunchesLimit;
		if (flag)
		{
			flag = GetLaunchesLeft() <= 0;
			if (flag)
			{
				return true;
			}
		}
		long num = (long)(activation.AllowedEndDate - DateTime.UtcNow).TotalMinutes;
		flag = num <= 0;
		if (!flag)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Uses integer division, so the result is truncated toward zero. For example, 43200 minutes is
	/// 720 hours, 30 days or 1 month, since months count as 30 days. Likewise 2879 minutes is 1 day
	/// and -90 minutes is -1 hour. An unknown dimension gives 0.
	/// </summary>
	private long ConvertMinutes(long minutes, Dimension dimension)
	{
		long num;
		switch (dimension)
		{
		case Dimension.Minutes:
			num = minutes;
			break;
		case Dimension.Hours:
			num = minutes / 60L;
			break;
		case Dimension.Days:
			num = minutes / 60L / 24L;
			break;
		case Dimension.Months:
			num = minutes / 60L / 24L / 30L;
			break;
		default:
			num = 0L;
			break;
		}
		return num;
	}

	/// <summary>
	/// Besides the zero response code, the expired-license, expired-support and blocked codes also
	/// count as licensed. Only a registration with LicenseInfo and one of those four codes passes.
	/// </summary>
	public bool IsLicensed()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return false;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return false;
		}
		flag = registration.ClientResponseCode != 0 && registration.ClientResponseCode != ClientRegistrationResponseCode.LicenseIsExpired && registration.ClientResponseCode != ClientRegistrationResponseCode.SupportIsExpired && registration.ClientResponseCode != ClientRegistrationResponseCode.LicenseIsBlocked;
		if (flag)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Counts an activation with the zero response code or TrialIsExpired as active. Whether the
	/// trial has actually run out is left to IsTrialOver.
	/// </summary>
	public bool IsTrialActive()
	{
		WaitForInitialization();
		bool flag = activation == null;
		if (flag)
		{
			return false;
		}
		flag = activation.ClientResponseCode != 0 && activation.ClientResponseCode != ClientActivationResponseCode.TrialIsExpired;
		if (flag)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Only a registration that IsLicensed accepts and whose code is LicenseIsBlocked reports true.
	/// </summary>
	public bool IsLicenseBlocked()
	{
		WaitForInitialization();
		bool flag = IsLicensed();
		if (!flag)
		{
			return false;
		}
		flag = registration.ClientResponseCode != ClientRegistrationResponseCode.LicenseIsBlocked;
		if (flag)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Without an expiry date a license never expires here. With one, it is expired when the
	/// truncated days left are 0 or fewer, or when the server code says LicenseIsExpired. For
	/// example, 0.9 days remaining truncates to 0 and already counts as expired.
	/// </summary>
	public bool IsLicenseExpired()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return false;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return false;
		}
		flag = !registration.LicenseInfo.LicenseExpiresOnDate.HasValue;
		if (flag)
		{
			return false;
		}
		flag = GetDaysUntilLicenseExpiry() <= 0;
		if (!flag)
		{
			flag = registration.ClientResponseCode != ClientRegistrationResponseCode.LicenseIsExpired;
			if (!flag)
			{
				return true;
			}
			return false;
		}
		return true;
	}

	/// <summary>
	/// Same rule as IsLicenseExpired, applied to the support expiry date and the SupportIsExpired
	/// code.
	/// </summary>
	public bool IsSupportExpired()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return false;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return false;
		}
		flag = !registration.LicenseInfo.SupportExpiresOnDate.HasValue;
		if (flag)
		{
			return false;
		}
		flag = GetDaysUntilSupportExpiry() <= 0;
		if (!flag)
		{
			flag = registration.ClientResponseCode != ClientRegistrationResponseCode.SupportIsExpired;
			if (!flag)
			{
				return true;
			}
			return false;
		}
		return true;
	}

	public bool IsActivationRequired()
	{
		WaitForInitialization();
		return projectOptions.TrialPeriod.Enabled;
	}

	/// <summary>
	/// Returns NotRequired when the trial is disabled and AlreadyActivated when a trial is already
	/// active. Otherwise the field is replaced by the online result, even when that result carries
	/// a failure code. A null result logs a fixed message and returns CannotActivate.
	/// </summary>
	public ClientActivationResponseCode Activate()
	{
		WaitForInitialization();
		bool flag = IsActivationRequired();
		if (!flag)
		{
			return ClientActivationResponseCode.NotRequired;
		}
		flag = IsTrialActive();
		if (!flag)
		{
			activation = new ActivationHandler(projectOptions).Activate();
			flag = activation == null;
			if (!flag)
			{
				flag = activation.ClientResponseCode != ClientActivationResponseCode.Ok;
				if (!flag)
				{
					return ClientActivationResponseCode.Ok;
				}
				messageLog.hf(activation.Message);
				return activation.ClientResponseCode;
			}
			messageLog.hf(StringDecoder.ResolveString(152233763));
			return ClientActivationResponseCode.CannotActivate;
		}
		return ClientActivationResponseCode.AlreadyActivated;
	}

	/// <summary>
	/// The zero-valued scheme and SemiOnline check the code with OrderCodeValidation, and every
	/// other scheme uses the primary-code rule of KeyValidator.
	/// </summary>
	private bool IsValidLicenseCode(ProtectionScheme scheme, string code)
	{
		bool flag = scheme != 0 && scheme != ProtectionScheme.SemiOnline;
		if (!flag)
		{
			return OrderCodeValidation.VerifyCode(code);
		}
		return KeyValidator.IsValidPrimaryCode(code);
	}

	/// <summary>
	/// The same scheme split as IsValidLicenseCode, but other schemes use the secondary-code rule.
	/// </summary>
	private bool IsValidRenewalCode(ProtectionScheme scheme, string code)
	{
		bool flag = scheme != 0 && scheme != ProtectionScheme.SemiOnline;
		if (!flag)
		{
			return OrderCodeValidation.VerifyCode(code);
		}
		return KeyValidator.IsValidSecondaryCode(code);
	}

	/// <summary>
	/// The registration field takes the out value of every Register call, whatever the outcome. On
	/// ComputersLimit the user picks platforms to unbind in a dialog. Cancelling the dialog, a null
	/// unbind result, or any CannotDeregister or WrongRequest result returns the original
	/// ComputersLimit code. Otherwise registration is retried exactly once. Only an Ok result
	/// stores the license code under the project id.
	/// </summary>
	public ClientRegistrationResponseCode Register(string licenseCode)
	{
		WaitForInitialization();
		LicenseClient licenseClient = new LicenseClient(messageLog);
		ClientRegistrationResponseCode responseCode = licenseClient.Register(projectOptions, licenseCode, out registration);
		if (responseCode == ClientRegistrationResponseCode.ComputersLimit)
		{
			PlatformBindings[] platformsToUnbind = null;
			FormAssignedPlatforms form = new FormAssignedPlatforms(registration.AssignedPlatformsBindings, GetPopupsSettings().UseTopMostFlag);
			try
			{
				bool flag = form.ShowDialog() == DialogResult.OK;
				if (!flag)
				{
					return responseCode;
				}
				platformsToUnbind = form.GetPlatformsToUnbind();
			}
			finally
			{
				bool flag = form != null;
				if (flag)
				{
					form.Dispose();
				}
			}
			// Unbinds only the platforms selected in the dialog, using the same license code.
			HardwareUnbinder unbinder = new HardwareUnbinder(projectOptions);
			LocalUnbindManyHardware localUnbindManyHardware = unbinder.UnbindManyHardware(licenseCode, platformsToUnbind);
			bool flag2 = localUnbindManyHardware == null;
			if (flag2)
			{
				messageLog.hf(StringDecoder.ResolveString(152233664));
				return responseCode;
			}
			// CannotDeregister is searched first, so its message wins when both failure codes are
			// present.
			flag2 = TryFindResult(localUnbindManyHardware.UnbindResults, ClientDeregisterSoftwareResponseCode.CannotDeregister, out var unbindResult) || TryFindResult(localUnbindManyHardware.UnbindResults, ClientDeregisterSoftwareResponseCode.WrongRequest, out unbindResult);
			if (flag2)
			{
				messageLog.hf(unbindResult.Message);
				return responseCode;
			}
			responseCode = licenseClient.Register(projectOptions, licenseCode, out registration);
		}
		if (responseCode == ClientRegistrationResponseCode.Ok)
		{
			OrderCodeStore.zh(GetProjectId(), licenseCode);
		}
		return responseCode;
	}

	/// <summary>
	/// Works only on the stored activation. It returns NotActivated when mr() is false and
	/// CannotDeactivate when mq() is false. Only after both succeed is the in-memory activation
	/// cleared.
	/// </summary>
	public ClientDeactivateSoftwareResponseCode Deactivate()
	{
		WaitForInitialization();
		LocalActivationStore activationStore = new LocalActivationStore(projectOptions.PlatformType, projectOptions.Version);
		bool flag = activationStore.mr();
		if (!flag)
		{
			return ClientDeactivateSoftwareResponseCode.NotActivated;
		}
		flag = activationStore.mq();
		if (!flag)
		{
			return ClientDeactivateSoftwareResponseCode.CannotDeactivate;
		}
		activation = null;
		return ClientDeactivateSoftwareResponseCode.Ok;
	}

	/// <summary>
	/// Loads the cached license again, passing null instead of the current bindings. It then
	/// unbinds only this machine's CurrentBindings under the cached license code. A missing cache,
	/// a failed read or a missing LicenseInfo all return LicenseNotFound. After a successful
	/// unbind, mq is called on the license cache and on a LocalCodeStore, and registration is
	/// cleared.
	/// </summary>
	public ClientDeregisterSoftwareResponseCode Deregister()
	{
		WaitForInitialization();
		SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(projectOptions.AesEncryptionKey);
		LicenseCache licenseCache = new LicenseCache(projectOptions.PlatformType, projectOptions.Version);
		bool flag = licenseCache.mr();
		if (!flag)
		{
			return ClientDeregisterSoftwareResponseCode.LicenseNotFound;
		}
		flag = licenseCache.lu(key, null, out var info);
		if (!flag)
		{
			return ClientDeregisterSoftwareResponseCode.LicenseNotFound;
		}
		flag = info.LicenseInfo == null;
		if (flag)
		{
			return ClientDeregisterSoftwareResponseCode.LicenseNotFound;
		}
		HardwareUnbinder unbinder = new HardwareUnbinder(projectOptions);
		LocalUnbindManyHardware localUnbindManyHardware = unbinder.UnbindManyHardware(info.LicenseInfo.LicenseCode, new PlatformBindings[1] { info.CurrentBindings });
		flag = localUnbindManyHardware == null;
		if (flag)
		{
			messageLog.hf(StringDecoder.ResolveString(152233664));
			return ClientDeregisterSoftwareResponseCode.CannotDeregister;
		}
		// Unlike Register, a failed unbind here returns the failing result's own code to the
		// caller.
		flag = TryFindResult(localUnbindManyHardware.UnbindResults, ClientDeregisterSoftwareResponseCode.CannotDeregister, out var unbindResult) || TryFindResult(localUnbindManyHardware.UnbindResults, ClientDeregisterSoftwareResponseCode.WrongRequest, out unbindResult);
		if (flag)
		{
			messageLog.hf(unbindResult.Message);
			return unbindResult.ResponseCode;
		}
		licenseCache.mq();
		new LocalCodeStore(projectOptions.PlatformType, projectOptions.Version).mq();
		registration = null;
		return ClientDeregisterSoftwareResponseCode.Ok;
	}

	/// <summary>
	/// Linear scan that returns the first result with the given code. An empty sequence, or one
	/// with no match, returns false with result set to null.
	/// </summary>
	private static bool TryFindResult(IEnumerable<LocalUnbindHardwareResult> results, ClientDeregisterSoftwareResponseCode responseCode, out LocalUnbindHardwareResult result)
	{
		result = null;
		using (IEnumerator<LocalUnbindHardwareResult> enumerator = results.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				LocalUnbindHardwareResult current = enumerator.Current;
				bool flag = current.ResponseCode == responseCode;
				if (flag)
				{
					result = current;
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Both codes are checked locally before any request: the renewal code first, then the license
	/// code. Each has its own error code. On Ok, the new LicenseInfo replaces the one in
	/// registration, and the whole registration is written back through lt with the project key. A
	/// failure logs the server message, or the enum name when that message is empty.
	/// </summary>
	public ClientRenewalResponseCode Renew(string renewalCode, string licenseCode)
	{
		WaitForInitialization();
		bool flag = IsValidRenewalCode(projectOptions.ProtectionScheme, renewalCode);
		if (!flag)
		{
			messageLog.hf(StringDecoder.ResolveString(152233707));
			return ClientRenewalResponseCode.WrongRenewalCode;
		}
		flag = IsValidLicenseCode(projectOptions.ProtectionScheme, licenseCode);
		if (!flag)
		{
			messageLog.hf(StringDecoder.ResolveString(152233602));
			return ClientRenewalResponseCode.WrongLicenseCode;
		}
		LocalRenewal localRenewal = new LicenseRenewalProcessor(projectOptions).RenewLicense(renewalCode, licenseCode);
		flag = localRenewal == null;
		if (!flag)
		{
			flag = localRenewal.ClientResponseCode != ClientRenewalResponseCode.Ok;
			if (!flag)
			{
				registration.LicenseInfo = localRenewal.LicenseInfo;
				LicenseCache licenseCache = new LicenseCache(projectOptions.PlatformType, projectOptions.Version);
				SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(projectOptions.AesEncryptionKey);
				licenseCache.lt(key, registration);
				return ClientRenewalResponseCode.Ok;
			}
			messageLog.hf(string.IsNullOrEmpty(localRenewal.Message) ? localRenewal.ClientResponseCode.ToString() : localRenewal.Message);
			return localRenewal.ClientResponseCode;
		}
		messageLog.hf(StringDecoder.ResolveString(152233625));
		return ClientRenewalResponseCode.CannotRenew;
	}

	/// <summary>
	/// An address that fails the local email check never reaches the service. A null service result
	/// is logged and reported as CannotSubscribe.
	/// </summary>
	public ClientSubscribeForNewsResponseCode SubscribeForNews(string email)
	{
		WaitForInitialization();
		bool flag = TextValidation.IsEmailValid(email);
		if (!flag)
		{
			messageLog.hf(StringDecoder.ResolveString(152233544));
			return ClientSubscribeForNewsResponseCode.WrongEmail;
		}
		NewsSubscriber subscriber = new NewsSubscriber(projectOptions);
		LocalSubscribeForNews localSubscribeForNews = subscriber.SubscribeEmail(email);
		flag = localSubscribeForNews == null;
		if (!flag)
		{
			flag = localSubscribeForNews.ClientResponseCode != ClientSubscribeForNewsResponseCode.Ok;
			if (!flag)
			{
				return ClientSubscribeForNewsResponseCode.Ok;
			}
			messageLog.hf(localSubscribeForNews.Message);
			return localSubscribeForNews.ClientResponseCode;
		}
		messageLog.hf(StringDecoder.ResolveString(152233581));
		return ClientSubscribeForNewsResponseCode.CannotSubscribe;
	}

	/// <summary>
	/// Skips the network when validation is disabled for the license. It also skips it when the
	/// stored validation is still inside its window: for example, validated at day D with
	/// LicenseValidationDays 7 gives AlreadyValidated until D + 7 in UTC. A window of 0 or less
	/// forces a new request every time. A successful response is stored with lc and replaces
	/// LicenseInfo.
	/// </summary>
	private ClientLicenseValidationResponseCode ValidateLicense()
	{
		bool flag = IsLicensed();
		if (!flag)
		{
			return ClientLicenseValidationResponseCode.LicenseIsNotAvailable;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return ClientLicenseValidationResponseCode.WrongRequest;
		}
		flag = registration.LicenseInfo.UseLicenseValidation;
		if (!flag)
		{
			return ClientLicenseValidationResponseCode.FeatureIsDisabled;
		}
		LicenseValidationStore validationStore = new LicenseValidationStore(projectOptions.PlatformType, projectOptions.Version);
		SymmetricKey key = PluginsXmlMapper.ConvertSymmetricKey(projectOptions.AesEncryptionKey);
		flag = validationStore.mr();
		if (flag)
		{
			validationStore.ld(key, out var info);
			flag = info != null;
			if (flag)
			{
				flag = registration.LicenseInfo.LicenseValidationDays > 0;
				if (flag)
				{
					int licenseValidationDays = registration.LicenseInfo.LicenseValidationDays;
					flag = info.Date.AddDays(licenseValidationDays) > DateTime.UtcNow;
					if (flag)
					{
						return ClientLicenseValidationResponseCode.AlreadyValidated;
					}
				}
			}
		}
		LocalLicenseValidation localLicenseValidation = new LicenseValidationService(projectOptions).ValidateLicense(registration.LicenseInfo.LicenseCode);
		flag = localLicenseValidation == null;
		if (flag)
		{
			return ClientLicenseValidationResponseCode.CannotValidate;
		}
		validationStore.lc(key, localLicenseValidation);
		registration.LicenseInfo = localLicenseValidation.LicenseInfo;
		return localLicenseValidation.ClientResponseCode;
	}

	/// <summary>
	/// Returns -1 for any missing link between the registration and the license type.
	/// </summary>
	public int GetLicenseTypeId()
	{
		WaitForInitialization();
		bool flag = IsLicensed();
		if (!flag)
		{
			return -1;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return -1;
		}
		flag = registration.LicenseInfo.LicenseType == null;
		if (flag)
		{
			return -1;
		}
		return registration.LicenseInfo.LicenseType.TypeId;
	}

	/// <summary>
	/// Looks the code up under the project id through zi. It is empty when none is found.
	/// </summary>
	public string GetStoredOrderCode()
	{
		WaitForInitialization();
		bool flag = OrderCodeStore.zi(GetProjectId(), out string verificationCode);
		if (!flag)
		{
			return string.Empty;
		}
		return verificationCode;
	}

	/// <summary>
	/// Date getters use DateTime.MinValue to mean no value, so callers must compare against it
	/// rather than test for null.
	/// </summary>
	public DateTime GetOrderDate()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return DateTime.MinValue;
		}
		flag = registration.OrderInfo == null;
		if (flag)
		{
			return DateTime.MinValue;
		}
		return registration.OrderInfo.OrderDate;
	}

	/// <summary>
	/// Gives the allowed start of the activation window, not the date the trial was actually first
	/// run.
	/// </summary>
	public DateTime GetTrialStartDate()
	{
		WaitForInitialization();
		bool flag = IsTrialActive();
		if (!flag)
		{
			return DateTime.MinValue;
		}
		return activation.AllowedStartDate;
	}

	/// <summary>
	/// Returns the registration's own Date, which can differ from the license's
	/// FirstRegistrationDate returned by GetFirstRegistrationDate.
	/// </summary>
	public DateTime GetRegistrationDate()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return DateTime.MinValue;
		}
		return registration.Date;
	}

	public DateTime GetFirstRegistrationDate()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return DateTime.MinValue;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return DateTime.MinValue;
		}
		return registration.LicenseInfo.FirstRegistrationDate;
	}

	public DateTime GetLicenseExpiryDate()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return DateTime.MinValue;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return DateTime.MinValue;
		}
		flag = !registration.LicenseInfo.LicenseExpiresOnDate.HasValue;
		if (flag)
		{
			return DateTime.MinValue;
		}
		return registration.LicenseInfo.LicenseExpiresOnDate.Value;
	}

	/// <summary>
	/// Comes from the loaded options, not from the system clock.
	/// </summary>
	public DateTime GetCurrentDate()
	{
		WaitForInitialization();
		return projectOptions.Date;
	}

	public DateTime GetSupportExpiryDate()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return DateTime.MinValue;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return DateTime.MinValue;
		}
		flag = !registration.LicenseInfo.SupportExpiresOnDate.HasValue;
		if (flag)
		{
			return DateTime.MinValue;
		}
		return registration.LicenseInfo.SupportExpiresOnDate.Value;
	}

	public string GetSupportExpiryProductVersion()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return string.Empty;
		}
		// Returns empty when either LicenseInfo or its version-based support expiry is absent.
		flag = registration.LicenseInfo == null || registration.LicenseInfo.SupportExpiresByProductVersionExpiresOn == null;
		return flag ? string.Empty : registration.LicenseInfo.SupportExpiresByProductVersionExpiresOn.Version;
	}

	public string GetPublicProductVersion()
	{
		WaitForInitialization();
		return (projectOptions.PublicProductVersion == null) ? string.Empty : projectOptions.PublicProductVersion.Version;
	}

	public string GetCustomerName()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return string.Empty;
		}
		flag = registration.OrderInfo == null;
		if (flag)
		{
			return string.Empty;
		}
		return registration.OrderInfo.CustomerName;
	}

	public string GetCustomerEmail()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return string.Empty;
		}
		flag = registration.OrderInfo == null;
		if (flag)
		{
			return string.Empty;
		}
		return registration.OrderInfo.CustomerEmail;
	}

	/// <summary>
	/// Counts whole days from the first registration to the license expiry, truncated. For example,
	/// 364.7 days gives 364. It is -1 when the license has no expiry date.
	/// </summary>
	public int GetLicenseTotalDays()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return -1;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return -1;
		}
		flag = !registration.LicenseInfo.LicenseExpiresOnDate.HasValue;
		if (flag)
		{
			return -1;
		}
		return (int)(registration.LicenseInfo.LicenseExpiresOnDate.Value - registration.LicenseInfo.FirstRegistrationDate).TotalDays;
	}

	/// <summary>
	/// Truncates toward zero against UTC now. An expiry 1.5 days ahead gives 1, and 0.5 days past
	/// gives 0, not -1.
	/// </summary>
	public int GetDaysUntilLicenseExpiry()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return -1;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return -1;
		}
		flag = !registration.LicenseInfo.LicenseExpiresOnDate.HasValue;
		if (flag)
		{
			return -1;
		}
		DateTime utcNow = DateTime.UtcNow;
		return (int)(registration.LicenseInfo.LicenseExpiresOnDate.Value - utcNow).TotalDays;
	}

	/// <summary>
	/// Same calculation as GetLicenseTotalDays, ending at the support expiry date.
	/// </summary>
	public int GetSupportTotalDays()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return -1;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return -1;
		}
		flag = !registration.LicenseInfo.SupportExpiresOnDate.HasValue;
		if (flag)
		{
			return -1;
		}
		return (int)(registration.LicenseInfo.SupportExpiresOnDate.Value - registration.LicenseInfo.FirstRegistrationDate).TotalDays;
	}

	public int GetDaysUntilSupportExpiry()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return -1;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return -1;
		}
		flag = !registration.LicenseInfo.SupportExpiresOnDate.HasValue;
		if (flag)
		{
			return -1;
		}
		DateTime utcNow = DateTime.UtcNow;
		return (int)(registration.LicenseInfo.SupportExpiresOnDate.Value - utcNow).TotalDays;
	}

	/// <summary>
	/// The zero-valued scheme and SemiOnline use the Renewals link, Offline uses OfflineRenewals,
	/// and every other scheme falls back to Renewals.
	/// </summary>
	public string GetRenewalsUrl()
	{
		WaitForInitialization();
		bool flag = projectOptions.ProtectionScheme != 0 && projectOptions.ProtectionScheme != ProtectionScheme.SemiOnline;
		if (!flag)
		{
			return GetPopupsSettings().Purchases.Renewals;
		}
		flag = projectOptions.ProtectionScheme != ProtectionScheme.Offline;
		if (!flag)
		{
			return GetPopupsSettings().Purchases.OfflineRenewals;
		}
		return GetPopupsSettings().Purchases.Renewals;
	}

	/// <summary>
	/// The same scheme split as GetRenewalsUrl, choosing between Licenses and OfflineLicenses.
	/// </summary>
	public string GetLicensesUrl()
	{
		WaitForInitialization();
		bool flag = projectOptions.ProtectionScheme != 0 && projectOptions.ProtectionScheme != ProtectionScheme.SemiOnline;
		if (!flag)
		{
			return GetPopupsSettings().Purchases.Licenses;
		}
		flag = projectOptions.ProtectionScheme != ProtectionScheme.Offline;
		if (!flag)
		{
			return GetPopupsSettings().Purchases.OfflineLicenses;
		}
		return GetPopupsSettings().Purchases.Licenses;
	}

	public string GetProductName()
	{
		WaitForInitialization();
		return projectOptions.ProductName;
	}

	public string GetProjectName()
	{
		WaitForInitialization();
		return projectOptions.ProjectName;
	}

	public string GetLicenseCode()
	{
		WaitForInitialization();
		bool flag = registration == null;
		if (flag)
		{
			return string.Empty;
		}
		flag = registration.LicenseInfo == null;
		if (flag)
		{
			return string.Empty;
		}
		return registration.LicenseInfo.LicenseCode;
	}

	public string GetWatermark()
	{
		WaitForInitialization();
		return projectOptions.Watermark;
	}

	/// <summary>
	/// Follows the same guards as Activate. Instead of contacting the server, it writes the
	/// activation request bytes to filePath through jc and reports CannotCreateCertificate when jc
	/// returns false.
	/// </summary>
	public ClientActivationRequestResponseCode CreateActivationRequest(string filePath)
	{
		WaitForInitialization();
		bool flag = IsActivationRequired();
		if (!flag)
		{
			return ClientActivationRequestResponseCode.NotRequired;
		}
		flag = IsTrialActive();
		if (!flag)
		{
			ActivationHandler handler = new ActivationHandler(projectOptions);
			byte[] buffer = handler.CreateActivationRequestBytes();
			flag = CertificateFile.jc(filePath, buffer);
			if (!flag)
			{
				return ClientActivationRequestResponseCode.CannotCreateCertificate;
			}
			return ClientActivationRequestResponseCode.Ok;
		}
		return ClientActivationRequestResponseCode.AlreadyActivated;
	}

	/// <summary>
	/// A missing file, or one that jd cannot read, gives WrongRequest. The parsed result replaces
	/// activation even when its code is not Ok, the same as with online activation.
	/// </summary>
	public ClientActivationResponseCode ActivateFromFile(string filePath)
	{
		WaitForInitialization();
		bool flag = IsActivationRequired();
		if (!flag)
		{
			return ClientActivationResponseCode.NotRequired;
		}
		flag = IsTrialActive();
		if (!flag)
		{
			bool flag2 = File.Exists(filePath);
			if (!flag2)
			{
				return ClientActivationResponseCode.WrongRequest;
			}
			flag2 = CertificateFile.jd(filePath, out var rawClientActivationRequest);
			if (!flag2)
			{
				return ClientActivationResponseCode.WrongRequest;
			}
			activation = new ActivationHandler(projectOptions).ParseActivationResponse(rawClientActivationRequest);
			flag2 = activation == null;
			if (!flag2)
			{
				flag2 = activation.ClientResponseCode != ClientActivationResponseCode.Ok;
				if (!flag2)
				{
					return ClientActivationResponseCode.Ok;
				}
				messageLog.hf(activation.Message);
				return activation.ClientResponseCode;
			}
			messageLog.hf(StringDecoder.ResolveString(152233763));
			return ClientActivationResponseCode.CannotActivate;
		}
		return ClientActivationResponseCode.AlreadyActivated;
	}

	/// <summary>
	/// The license code is checked only with OrderCodeValidation, whatever the protection scheme.
	/// The code is stored under the project id once the request file has been written, before any
	/// registration response exists.
	/// </summary>
	public ClientRegistrationRequestResponseCode CreateRegistrationRequest(string filePath, string licenseCode)
	{
		WaitForInitialization();
		bool flag = OrderCodeValidation.VerifyCode(licenseCode);
		if (!flag)
		{
			return ClientRegistrationRequestResponseCode.WrongLicenseCode;
		}
		RegistrationClient registrationClient = new RegistrationClient(projectOptions);
		byte[] buffer = registrationClient.adm(licenseCode);
		flag = CertificateFile.jc(filePath, buffer);
		if (!flag)
		{
			return ClientRegistrationRequestResponseCode.CannotCreateCertificate;
		}
		OrderCodeStore.zh(projectOptions.ProjectId, licenseCode);
		return ClientRegistrationRequestResponseCode.Ok;
	}

	/// <summary>
	/// Replaces registration with the parsed file result, even on failure. A null parse result logs
	/// a fixed message and returns CannotRegister.
	/// </summary>
	public ClientRegistrationResponseCode RegisterFromFile(string filePath)
	{
		WaitForInitialization();
		bool flag = File.Exists(filePath);
		if (!flag)
		{
			return ClientRegistrationResponseCode.WrongRequest;
		}
		flag = CertificateFile.jd(filePath, out var rawClientRegistrationRequest);
		if (!flag)
		{
			return ClientRegistrationResponseCode.WrongRequest;
		}
		RegistrationClient registrationClient = new RegistrationClient(projectOptions);
		registration = registrationClient.adn(rawClientRegistrationRequest);
		flag = registration == null;
		if (!flag)
		{
			flag = registration.ClientResponseCode != ClientRegistrationResponseCode.Ok;
			if (!flag)
			{
				return ClientRegistrationResponseCode.Ok;
			}
			messageLog.hf(registration.Message);
			return registration.ClientResponseCode;
		}
		messageLog.hf(StringDecoder.ResolveString(152233495));
		return ClientRegistrationResponseCode.CannotRegister;
	}

	/// <summary>
	/// The license code is validated before the renewal code, the reverse of Renew, and the bytes
	/// are requested with the license code first.
	/// </summary>
	public ClientRenewalRequestResponseCode CreateRenewalRequest(string filePath, string renewalCode, string licenseCode)
	{
		WaitForInitialization();
		bool flag = OrderCodeValidation.VerifyCode(licenseCode);
		if (!flag)
		{
			return ClientRenewalRequestResponseCode.WrongLicenseCode;
		}
		flag = OrderCodeValidation.VerifyCode(renewalCode);
		if (!flag)
		{
			return ClientRenewalRequestResponseCode.WrongRenewalCode;
		}
		LicenseRenewalProcessor renewalProcessor = new LicenseRenewalProcessor(projectOptions);
		byte[] buffer = renewalProcessor.CreateRenewalRequest(licenseCode, renewalCode);
		flag = CertificateFile.jc(filePath, buffer);
		if (!flag)
		{
			return ClientRenewalRequestResponseCode.CannotCreateCertificate;
		}
		return ClientRenewalRequestResponseCode.Ok;
	}

	/// <summary>
	/// On Ok only the in-memory LicenseInfo of registration is replaced.
	/// </summary>
	public ClientRenewalResponseCode RenewFromFile(string filePath)
	{
		WaitForInitialization();
		bool flag = File.Exists(filePath);
		if (!flag)
		{
			return ClientRenewalResponseCode.WrongRequest;
		}
		flag = CertificateFile.jd(filePath, out var rawClientRenewalRequest);
		if (!flag)
		{
			return ClientRenewalResponseCode.WrongRequest;
		}
		LocalRenewal localRenewal = new LicenseRenewalProcessor(projectOptions).ParseRenewalResponse(rawClientRenewalRequest);
		flag = localRenewal == null;
		if (!flag)
		{
			flag = localRenewal.ClientResponseCode != ClientRenewalResponseCode.Ok;
			if (!flag)
			{
				registration.LicenseInfo = localRenewal.LicenseInfo;
				return ClientRenewalResponseCode.Ok;
			}
			messageLog.hf(localRenewal.Message);
			return localRenewal.ClientResponseCode;
		}
		messageLog.hf(StringDecoder.ResolveString(152233625));
		return ClientRenewalResponseCode.CannotRenew;
	}

	/// <summary>
	/// Opens the activation popup only when the product is neither licensed nor on an active trial.
	/// Each of the other two states logs its own message instead.
	/// </summary>
	public void ShowTrialActivationPopup()
	{
		WaitForInitialization();
		bool flag = IsLicensed();
		if (!flag)
		{
			flag = IsTrialActive();
			if (!flag)
			{
				ShowPopup(PopupType.TrialActivationDirectly);
			}
			else
			{
				messageLog.hf(StringDecoder.ResolveString(152230379));
			}
		}
		else
		{
			messageLog.hf(StringDecoder.ResolveString(152233524));
		}
	}

	/// <summary>
	/// Shows the popup only when there is no active trial, no license, the trial is enabled and the
	/// setting is ShowOnLaunch. A missing setting or its zero value shows nothing.
	/// </summary>
	private void ShowActivationPopupIfNeeded()
	{
		bool flag = IsTrialActive();
		if (!flag)
		{
			flag = IsLicensed();
			if (!flag)
			{
				flag = projectOptions.TrialPeriod.Enabled;
				if (flag)
				{
					ShowActivationPopupType? showActivationType = GetPopupsSettings().ShowActivationType;
					if (!(showActivationType.HasValue && showActivationType.Value == 0))
					{
						showActivationType = GetPopupsSettings().ShowActivationType;
						if (showActivationType.HasValue && showActivationType.Value == ShowActivationPopupType.ShowOnLaunch)
						{
							ShowTrialActivationPopup();
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// A zero-valued ShowRegistrationType disables these checks, while a missing value does not.
	/// Without a trial or a license the popup always shows, and it also shows once the trial is
	/// over and nothing is licensed. During a running trial the per-launch or per-day settings
	/// decide. A licensed product sees the popup only when it is expired, its support is expired,
	/// or it is blocked.
	/// </summary>
	private void ShowRegistrationPopupIfNeeded()
	{
		ShowRegistrationPopupType? showRegistrationType = GetPopupsSettings().ShowRegistrationType;
		bool flag = showRegistrationType.HasValue && showRegistrationType.Value == 0;
		if (!flag)
		{
			flag = IsTrialEnabled() || IsLicensed();
			if (!flag)
			{
				ShowRegistrationPopup();
			}
			else
			{
				flag = !IsTrialOver() || IsLicensed();
				if (!flag)
				{
					ShowRegistrationPopup();
				}
				else
				{
					flag = IsLicensed();
					if (!flag)
					{
						showRegistrationType = GetPopupsSettings().ShowRegistrationType;
						if (showRegistrationType.HasValue)
						{
							switch (showRegistrationType.Value)
							{
							// The popup shows when lh returns true for the version and the
							// configured count. lg is called on every pass, whether or not the
							// popup showed.
							case ShowRegistrationPopupType.ShowOnEachLaunchX:
								flag = !LaunchPopupTracker.lh(projectOptions.Version, projectOptions.PopupsSettingsV2.ShowRegistrationTypeValue.Value);
								if (!flag)
								{
									ShowRegistrationPopup();
								}
								LaunchPopupTracker.lg(projectOptions.Version);
								break;
							// When IsTrialExpired reports true for the version and the configured
							// value, the marker is reset through MarkTrialStarted before the popup
							// shows.
							case ShowRegistrationPopupType.ShowOnEachDayX:
								flag = !TrialRegistry.IsTrialExpired(projectOptions.Version, projectOptions.PopupsSettingsV2.ShowRegistrationTypeValue.Value);
								if (!flag)
								{
									TrialRegistry.MarkTrialStarted(projectOptions.Version);
									ShowRegistrationPopup();
								}
								break;
							}
						}
					}
					else if (IsLicenseExpired() || IsSupportExpired() || IsLicenseBlocked())
					{
						ShowRegistrationPopup();
					}
				}
			}
		}
	}

	/// <summary>
	/// Products with a trial get the TrialFinished popup, and the rest get the plain Registration
	/// popup.
	/// </summary>
	public void ShowRegistrationPopup()
	{
		WaitForInitialization();
		ShowPopup(IsTrialEnabled() ? PopupType.TrialFinished : PopupType.Registration);
	}

	public void ShowRenewalPopup()
	{
		WaitForInitialization();
		ShowPopup(PopupType.LicenseRenewalDirectly);
	}

	/// <summary>
	/// The popup window receives this manager so it can call back into it. It is run, and then
	/// waited for.
	/// </summary>
	private void ShowPopup(PopupType popupType)
	{
		AppNetTypeDialog popup = new AppNetTypeDialog(projectOptions.PlatformType, popupType, projectOptions.Version, new InputData(this));
		popup.Run();
		popup.WaitForCompletion();
	}

	/// <summary>
	/// updatesXml starts empty and message is set on every path. A null service result gives
	/// CannotCheck. A result with no update list gives WrongRequest. Otherwise each Changes text is
	/// HTML-decoded, the list is serialized, and the bytes become a string through
	/// Encoding.Default, the system code page on .NET Framework. The service's own code and message
	/// are returned.
	/// </summary>
	public ClientCheckUpdatesResponseCode CheckForUpdates(out string updatesXml, out string message)
	{
		WaitForInitialization();
		updatesXml = string.Empty;
		ProductUpdatesService updatesService = new ProductUpdatesService(projectOptions);
		LocalProductUpdates localProductUpdates = updatesService.GetProductUpdates();
		bool flag = localProductUpdates == null;
		WeldaLio.Constants.ClientCheckUpdatesResponseCode clientCheckUpdatesResponseCode;
		if (flag)
		{
			message = StringDecoder.ResolveString(152230295);
			clientCheckUpdatesResponseCode = WeldaLio.Constants.ClientCheckUpdatesResponseCode.CannotCheck;
		}
		else
		{
			LocalProductUpdateInfo[] array = ToLocalUpdateInfos(localProductUpdates.ProductUpdateInfos);
			flag = array == null;
			if (!flag)
			{
				foreach (LocalProductUpdateInfo localProductUpdateInfo in array)
				{
					localProductUpdateInfo.Changes = HttpUtility.HtmlDecode(localProductUpdateInfo.Changes);
				}
				byte[] buffer = SettingsFileIo.ln(WeldaLio.Constants.XmlSerializers.LocalProductUpdateInfos, array);
				updatesXml = Encoding.Default.GetString(buffer);
				message = localProductUpdates.Message;
				return localProductUpdates.ClientResponseCode;
			}
			message = StringDecoder.ResolveString(152230318);
			clientCheckUpdatesResponseCode = WeldaLio.Constants.ClientCheckUpdatesResponseCode.WrongRequest;
		}
		return clientCheckUpdatesResponseCode;
	}

	/// <summary>
	/// Copies four fields into the local type, mapping DatePublished to PublishDate. Null input
	/// gives null, which CheckForUpdates reports as WrongRequest, and an empty array gives an empty
	/// array.
	/// </summary>
	private static LocalProductUpdateInfo[] ToLocalUpdateInfos(ProductUpdateInfo[] updateInfos)
	{
		bool flag = updateInfos == null;
		if (flag)
		{
			return null;
		}
		LocalProductUpdateInfo[] array = new LocalProductUpdateInfo[updateInfos.Length];
		for (int i = 0; i < array.Length; i++)
		{
			array[i] = new LocalProductUpdateInfo
			{
				Changes = updateInfos[i].Changes,
				DownloadLink = updateInfos[i].DownloadLink,
				PublishDate = updateInfos[i].DatePublished,
				Version = updateInfos[i].Version
			};
		}
		return array;
	}

	/// <summary>
	/// Returns the ChecksumChanged blocking flag from the loaded options.
	/// </summary>
	public bool IsChecksumChanged()
	{
		WaitForInitialization();
		bool checksumChanged = projectOptions.ProtectionBlockings.ChecksumChanged;
		return checksumChanged;
	}
}
