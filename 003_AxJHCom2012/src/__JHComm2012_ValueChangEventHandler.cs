/*
 * Handler signature for ValueChang events, raised with a __JHComm2012_ValueChangEvent argument.
 */
namespace AxJHCom2012
{
    public delegate void __JHComm2012_ValueChangEventHandler(object sender, __JHComm2012_ValueChangEvent e);
}
