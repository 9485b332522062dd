/*
 * Byte codes for Telnet option negotiation: the four negotiation verbs, the IAC escape byte and
 * the suppress-go-ahead option.
 */
using System.Net.Sockets;

namespace TELSANIX.MelnovelTelnet
{
  enum Verbs
  {
    WILL = 251,
    WONT = 252,
    DO = 253,
    DONT = 254,
    IAC = 255
  }

  enum Options
  {
    SGA = 3
  }  

}
