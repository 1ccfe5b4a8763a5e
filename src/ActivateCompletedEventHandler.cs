namespace RuntimeLicensing
{
	internal delegate void FBJEGDADOLKAHKDCOBCJDJOONFADOIJCNEME(object sender, RuntimeLicenseProvider.ActivateCompletedEventArgs e);
}
