/*
 * Declares a callback type that receives a web response as text.
 */
namespace ZigbeeLib.AlneDex
{
    public delegate void WebResponseReceivedHandler(string result);
}
