/*
 * Handler signature for XiaHeng events, raised with a __JHComm2012_XiaHengEvent argument.
 */
namespace AxJHCom2012
{
    public delegate void __JHComm2012_XiaHengEventHandler(object sender, __JHComm2012_XiaHengEvent e);
}
