/*
 * Handler signature for CTS events, raised with a __JHComm2012_CTSEvent argument.
 */
namespace AxJHCom2012
{
    public delegate void __JHComm2012_CTSEventHandler(object sender, __JHComm2012_CTSEvent e);
}
