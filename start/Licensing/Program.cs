// The protected program's part: it creates the LicenseManager, runs Initialize and the protection
// check, carries out what its command line asks and prints the result codes and the status.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WeldaLio.Bo;

namespace Licensing
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			StartAnsweringPopups();
			return Run(args, Console.Out);
		}

		/// <summary>
		/// The user at the screen: prints each window the client opens and closes it.
		/// </summary>
		public static CancellationTokenSource StartAnsweringPopups()
		{
			CancellationTokenSource stop = new CancellationTokenSource();
			new Thread(() => AnswerPopups(stop.Token)) { IsBackground = true }.Start();
			return stop;
		}

		private static void AnswerPopups(CancellationToken stop)
		{
			while (!stop.IsCancellationRequested)
			{
				Thread.Sleep(200);
				foreach (Form form in Application.OpenForms)
				{
					if (!form.Visible)
						continue;
					Console.WriteLine("popup: " + form.Text + ": " + (form.Controls.Count > 0 ? form.Controls[0].Text : string.Empty));
					form.BeginInvoke(new Action(form.Close));
					break;
				}
			}
		}

		public static int Run(string[] args, TextWriter output)
		{
			LicenseManager manager = new LicenseManager();
			manager.Initialize();
			manager.StartProtectionCheck();
			while (!manager.IsExitRequested())
				Thread.Sleep(100);

			string command = args.Length > 0 ? args[0] : "status";
			string Arg(int i) => args.Length > i ? args[i] : string.Empty;
			switch (command)
			{
				case "status":
					PrintStatus(manager, output);
					return 0;
				case "activate":
					output.WriteLine(manager.Activate());
					break;
				case "register":
					output.WriteLine(manager.Register(Arg(1)));
					break;
				case "renew":
					output.WriteLine(manager.Renew(Arg(1), Arg(2)));
					break;
				case "deactivate":
					output.WriteLine(manager.Deactivate());
					break;
				case "deregister":
					output.WriteLine(manager.Deregister());
					break;
				case "subscribe":
					output.WriteLine(manager.SubscribeForNews(Arg(1)));
					break;
				case "check-updates":
					output.WriteLine(manager.CheckForUpdates(out string updatesXml, out string message));
					output.WriteLine(updatesXml);
					break;
				case "activation-request":
					output.WriteLine(manager.CreateActivationRequest(Arg(1)));
					break;
				case "activate-file":
					output.WriteLine(manager.ActivateFromFile(Arg(1)));
					break;
				case "registration-request":
					output.WriteLine(manager.CreateRegistrationRequest(Arg(1), Arg(2)));
					break;
				case "register-file":
					output.WriteLine(manager.RegisterFromFile(Arg(1)));
					break;
				case "renewal-request":
					output.WriteLine(manager.CreateRenewalRequest(Arg(1), Arg(2), Arg(3)));
					break;
				case "renew-file":
					output.WriteLine(manager.RenewFromFile(Arg(1)));
					break;
				default:
					output.WriteLine("commands: status, activate, register CODE, renew RENEWAL-CODE LICENSE-CODE, deactivate, deregister, subscribe EMAIL, check-updates,");
					output.WriteLine("  activation-request FILE, activate-file FILE, registration-request FILE CODE, register-file FILE, renewal-request FILE RENEWAL-CODE LICENSE-CODE, renew-file FILE");
					return 1;
			}
			PrintStatus(manager, output);
			return 0;
		}

		private static void PrintStatus(LicenseManager manager, TextWriter output)
		{
			output.WriteLine("Product: " + manager.GetProductName() + ", project: " + manager.GetProjectName());
			output.WriteLine("IsLicensed: " + manager.IsLicensed() + ", license code: '" + manager.GetLicenseCode() + "', license type: " + manager.GetLicenseTypeId());
			output.WriteLine("Trial enabled: " + manager.IsTrialEnabled() + ", active: " + manager.IsTrialActive() + ", over: " + manager.IsTrialOver() + ", started: " + manager.GetTrialStartDate().ToString("u"));
			output.WriteLine("Trial length: " + manager.GetTrialLengthDays() + " days, remaining: " + manager.GetRemainingDays() + " days, " + manager.GetRemainingTime(Dimension.Minutes) + " minutes, launches left: " + manager.GetLaunchesLeft() + " of " + manager.GetLaunchesMax());
			output.WriteLine("Registered: " + manager.GetRegistrationDate().ToString("u") + ", license expires: " + manager.GetLicenseExpiryDate().ToString("u") + ", days left: " + manager.GetDaysUntilLicenseExpiry());
			output.WriteLine("Customer: '" + manager.GetCustomerName() + "' '" + manager.GetCustomerEmail() + "'");
			output.WriteLine("Watermark: " + manager.GetWatermark());
		}
	}
}
