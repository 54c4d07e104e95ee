/*
 * Handler signature for CD events, raised with a __JHComm2012_CDEvent argument.
 */
namespace AxJHCom2012
{
    public delegate void __JHComm2012_CDEventHandler(object sender, __JHComm2012_CDEvent e);
}
