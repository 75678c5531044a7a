/*
 * Defines three integer result codes plus alias names that share their values, and converts them
 * to display text or a value-to-label list.
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums
{
    public class SmResultType
    {
	    public const int Success  = 0;
	    public const int Invalid  = 1;
	    public const int Failed   = 2;
	    // The same values under the names the messengers and the send screen use.
	    public const int Ok = Success, Validation = Invalid, ValidationFailed = Invalid, Exception = Failed;
	    
	    /// <summary>
	    /// Any value other than 0, 1 or 2 yields "Unknown"; since the aliases reuse those values,
	    /// Ok prints as "Success" and Validation as "Invalid".
	    /// </summary>
	    public static string ToString( int val )
	    {
		    switch( val )
		    {
			    case Success:  return "Success";
			    case Invalid : return "Invalid";
			    case Failed  : return "Failed";
	    
			    default: return "Unknown";
		    }
	    }
	    
	    /// <summary>
	    /// Builds a new list on each call with one entry per distinct code, so the aliases never
	    /// appear as separate entries.
	    /// </summary>
	    public static DisplayPairList<int> ValuePairs()
	    {
		    var valuePairs = new DisplayPairList<int>();
		    valuePairs.Add( Success , ToString( Success  ) );
		    valuePairs.Add( Invalid , ToString( Invalid  ) );
		    valuePairs.Add( Failed  , ToString( Failed   ) );
		    
		    return valuePairs;
	    }
    }
}
