/*
 * Declares the callback signature for handlers told that an asynchronous activation has finished.
 */
namespace RuntimeLicensing
{
	internal delegate void ActivateCompletedEventHandler(object sender, RuntimeLicenseProvider.ActivateCompletedEventArgs e);
}
