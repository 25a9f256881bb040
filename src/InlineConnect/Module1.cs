namespace InlineConnect;

/// <summary>
/// State shared between the forms.
/// </summary>
public static class Module1
{
	public static bool FactoryModeState;

	/// <summary>
	/// The standard fluid's value on the Mfg tab.
	/// </summary>
	public static float StdFluid;
}
