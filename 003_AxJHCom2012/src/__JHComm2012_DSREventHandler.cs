/*
 * Handler signature for DSR events, raised with a __JHComm2012_DSREvent argument.
 */
namespace AxJHCom2012
{
    public delegate void __JHComm2012_DSREventHandler(object sender, __JHComm2012_DSREvent e);
}
