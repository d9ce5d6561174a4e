namespace RENREVIO.EzFeed.EzUtility
{ 
}
