#define INCLUDE_OLD_CODE
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using EZfeed.Common;
using EZfeed.Common.Interfaces;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class EzDB : IEZfeedSync
	{
    }
}
