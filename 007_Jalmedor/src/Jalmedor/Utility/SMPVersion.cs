namespace Jalmedor.Utility
{
	/// <summary>
	/// The SMP version the health-check components name in HideIfNSVersionNotRegistered; the value is
	/// the (Version)1 that other components of this part give.
	/// </summary>
	public static class SMPVersion
	{
		public const Alvovio.Workflow.Core.Version Major = (Alvovio.Workflow.Core.Version)1;
	}
}
