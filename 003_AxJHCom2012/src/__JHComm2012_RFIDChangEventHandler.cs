/*
 * Handler signature for RFIDChang events, raised with a __JHComm2012_RFIDChangEvent argument.
 */
namespace AxJHCom2012
{
    public delegate void __JHComm2012_RFIDChangEventHandler(object sender, __JHComm2012_RFIDChangEvent e);
}
