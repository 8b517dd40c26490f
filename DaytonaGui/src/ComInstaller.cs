/*
 * Registers this assembly's COM-visible types on install and unregisters them on uninstall;
 * RunInstaller(true) exposes the class to installer tools, and a false registration result becomes
 * an InstallException.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DaytonaGui {
	[ComVisible(false)]
	[RunInstaller(true)]
	public class ComInstaller : Installer {
		public override void Install(IDictionary stateSaver) {
			base.Install(stateSaver);
			RegistrationServices regsrv = new RegistrationServices();
			// SetCodeBase records the assembly's file path, so COM can load it from the folder
			// where it was installed.
			bool result = regsrv.RegisterAssembly(this.GetType().Assembly,
				AssemblyRegistrationFlags.SetCodeBase);
			if (!result) {
				throw new InstallException("Failed To Register for COM");
			}
		}
		public override void Uninstall(IDictionary savedState) {
			base.Uninstall(savedState);
			RegistrationServices regsrv = new RegistrationServices();
			bool result = regsrv.UnregisterAssembly(this.GetType().Assembly);
			if (!result) {
				throw new InstallException("Failed To Unregister for COM");
			}
		}

	}
}
