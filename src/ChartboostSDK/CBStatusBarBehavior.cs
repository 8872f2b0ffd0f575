/*
 * Status bar behaviors with implicit values 0 to 2; Ignore is the default.
 */
namespace ChartboostSDK
{
	public enum CBStatusBarBehavior
	{
		Ignore,

		RespectButtons,

		Respect,
	}
}
