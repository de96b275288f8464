/*
 * Names three link modes: Com is 0 and the default, UDP 1, Tcp 2.
 */
namespace PeltaRo.App.Communication
{
    public enum CommModeEnum
	{
		Com = 0,
		UDP,
        Tcp
	}
}
