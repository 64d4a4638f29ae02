/*
 * Maps text commands for display colors and trace markers onto the object model reached through
 * _VsaApp and GetVsa, and each handler is bound to its command by an Intercept attribute. Commands
 * carry one-based trace and marker numbers, and the handlers subtract one from each to get
 * zero-based collection indexes. Most setters first call CreateTraceAndMarkerIfNeeded with the
 * one-based numbers so that the indexers after it find an item. Queries instead call
 * DoesMarkerExist or DoesTraceExist with zero-based numbers and return a fixed default rather than
 * create anything. Failures are mostly queued through InsertSystError with the full command text
 * instead of being thrown, and a query then returns its default.
 */
namespace Agilent.SA.Vsa.Scpi
{
	using System;

	using Agilent.Interceptor.Framework;


	// This class is a behavior object that is applied to an object instance, through interception.
	public partial class VsaApp : InterceptorBehavior
	{
		/// <summary>
		/// Answers a color query with a hex value in the "#H" radix form. The item name may arrive
		/// quoted and is matched case-insensitively against DisplayColor. An unknown name queues
		/// ObjectNotFound and returns the preset "#H00000000". For example, if the display returned
		/// "#00FF00", trimming gives "00FF00" and the reply is "#H00FF00".
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Display.Color", "-")]
		[Intercept(":DISPlay:COLor?")]
		[return: ArgDetail(ArgDetailFormat.Enum)]
		public string GetColor( string fullText, string argText,
							   [ArgDetail("Agilent.SA.Vsa.DisplayColor, Agilent.SA.Vsa.Interfaces")]
							   string itemName, int traceIndexOneBased = 1 )
		{
			// This default is what the caller gets on the parse-failure return, and also on the
			// catch path when nothing has been assigned yet.
			string reply = "#H00000000";

			try
			{
				DisplayColor aGraphItem = (DisplayColor) 0;
				itemName = StripQuotes( itemName );
				bool parsed = Enum.TryParse( itemName, true, out aGraphItem );

				if ( !parsed )
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Invalid element for color query: " + itemName, fullText );

					return reply;
				}

				// Trace numbers below one are clamped to the first trace, so 0 and -3 both read
				// index 0 after the subtraction below.
				if ( traceIndexOneBased < 1 )
				{
					traceIndexOneBased = 1;
				}

				// Unit is zero based, so subtract one
				reply = _VsaApp.Display.Color( aGraphItem, traceIndexOneBased - 1);

				// Remove the leading # (we'll make this an SCPI pound number)
				reply = reply.Trim( '#' );

				// put appropriate "#" pound number for radix output format:
				reply = "#H" + reply;
			}
			catch ( System.Exception eX )
			{
				// The error is queued and the method still returns normally, so the caller gets a
				// reply string instead of an exception.
				InsertSystError( ErrorCodes.UnhandledException, "Failed to set color: " + eX.Message, fullText );
			}

			return reply;
		}

		#region Markers
		/// <summary>
		/// The six move commands share one shape: create the trace and marker if needed, then ask
		/// the marker to move itself with a MarkerMoveType. None of them has a try/catch, so an
		/// exception from creation or from the move propagates out of the method instead of being
		/// queued as an error.
		/// </summary>
		[RelatedCommand("Agilent.SA.Vsa.Interfaces.Marker.MoveTo", "-" )]
		[Intercept( ":TRACe:MARKer:MAXimum" )]

		public void CalcMarkMax( string fullText, int tracIndex, int markIndex )
		{
			// The helper receives the one-based numbers as they arrived, and the subtraction
			// happens only at the indexers on the next line.
			CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
			GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].MoveTo( MarkerMoveType.Maximum );
		}

		/// <summary>
		/// Moves the marker to the minimum with the same create-then-index sequence as the maximum
		/// command.
		/// </summary>
		[Intercept( ":TRACe:MARKer:MINimum" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.MoveTo", "-" )]

		public void CalcMarkMin( string fullText, int tracIndex, int markIndex )
		{
			CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
			GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].MoveTo( MarkerMoveType.Minimum );
		}

		/// <summary>
		/// Moves the marker right; the direction is handled entirely by MoveTo.
		/// </summary>
		[Intercept( ":TRACe:MARKer:RIGHt" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.MoveTo", "-" )]

		public void CalcMarkRight( string fullText, int tracIndex, int markIndex )
		{
			CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
			GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].MoveTo( MarkerMoveType.Right );
		}

		/// <summary>
		/// Moves the marker left with the same create-then-index sequence.
		/// </summary>
		[Intercept( ":TRACe:MARKer:LEFT" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.MoveTo", "-" )]

		public void CalcMarkLeft( string fullText, int tracIndex, int markIndex )
		{
			CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
			GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].MoveTo( MarkerMoveType.Left );
		}

		/// <summary>
		/// The UP command maps to MarkerMoveType.Ceiling.
		/// </summary>
		[Intercept( ":TRACe:MARKer:UP" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.MoveTo", "-" )]

		public void CalcMarkUp( string fullText, int tracIndex, int markIndex )
		{
			CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
			GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].MoveTo( MarkerMoveType.Ceiling );
		}

		/// <summary>
		/// The DOWN command maps to MarkerMoveType.Floor.
		/// </summary>
		[Intercept( ":TRACe:MARKer:DOWN" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.MoveTo", "-" )]

		public void CalcMarkDown( string fullText, int tracIndex, int markIndex )
		{
			CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
			GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].MoveTo( MarkerMoveType.Floor );
		}

		/// <summary>
		/// Sets how a marker is positioned. The argument may be a bare integer, which is cast
		/// straight to MarkerPositionType. It may instead be text, which is unquoted, converted by
		/// ConvertScpiStringToEnumString and parsed case-insensitively. Unparsable text queues
		/// ObjectNotFound with the raw argText and leaves the marker's position unchanged.
		/// </summary>
		[Intercept( ":TRACe:MARKer:TYPE" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.Position", "-" )]
		public void MarkType( string fullText, int tracIndex, int markIndex,
			string argText, [ArgDetail("Agilent.SA.Vsa.MarkerPositionType, Agilent.SA.Vsa.Interfaces")] string markerType )
		{
			// The marker is created before the argument is parsed, so a rejected type still leaves
			// a newly created trace and marker in place.
			CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
			int asInt = -1;
			MarkerPositionType markerEnum = (MarkerPositionType) 0;

			// Bare digits take this branch, including a signed value such as "-1"; a quoted name
			// never parses as an integer.
			if ( int.TryParse( markerType, out asInt ) )
			{
				markerEnum = (MarkerPositionType) asInt;
			}
			else
			{
				markerType = ConvertScpiStringToEnumString( StripQuotes( markerType ), typeof( MarkerPositionType ) );
				if ( !Enum.TryParse( markerType, true, out markerEnum ) )
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Invalid Marker Position Type: " + argText, fullText );
					return;
				}
			}
			GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Position = markerEnum;
		}

		/// <summary>
		/// Returns the position type as a quoted name. When the marker does not exist, the reply is
		/// the unquoted name of MarkerPositionType value zero, and no error is queued.
		/// </summary>
		[Intercept( ":TRACe:MARKer:TYPE?" )]
		[return: ArgDetail( "Agilent.SA.Vsa.MarkerPositionType, Agilent.SA.Vsa.Interfaces" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.Position", "-" )]
		public string MarkTypeQuery( string fullText, int tracIndex, int markIndex )
		{
			string reply = ((MarkerPositionType) 0).ToString();
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					reply = Quote( GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Position.ToString() );
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return reply;
		}

		/// <summary>
		/// Shows or hides a marker, creating the trace and marker first if they are missing.
		/// </summary>
		[Intercept( ":TRACe:MARKer:ENABle" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.IsVisible", "-" )]
		public void MarkVisible( string fullText, int tracIndex, int markIndex, string argText, bool enabled )
		{
			try
			{
				CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
				GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsVisible = enabled;
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
		}

		/// <summary>
		/// Returns false both for a hidden marker and for a marker that does not exist, and queues
		/// no error in the second case.
		/// </summary>
		[Intercept( ":TRACe:MARKer:ENABle?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.IsVisible", "-" )]
		public bool MarkVisibleQuery( string fullText, int tracIndex, int markIndex )
		{
			bool reply = false;
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					reply = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsVisible;
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return reply;
		}

		/// <summary>
		/// The reference arrives as a one-based marker number and is stored zero-based, so
		/// REFerence 2 sets Reference to 1.
		/// </summary>
		[Intercept( ":TRACe:MARKer:REFerence" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.Reference", "-" )]
		public void MarkReference( string fullText, int tracIndex, int markIndex, int markReference )
		{
			try
			{
				CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
				GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Reference = markReference - 1;
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
		}

		/// <summary>
		/// Adds one back to the stored value, so a stored Reference of 1 reads as 2.
		/// </summary>
		[Intercept( ":TRACe:MARKer:REFerence?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.Reference", "-" )]
		public int MarkReferenceQuery( string fullText, int tracIndex, int markIndex )
		{
			// For a missing marker the reply is markIndex itself, and no error is queued.
			int MarkerReference = markIndex;
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					MarkerReference = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Reference + 1;
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return MarkerReference;
		}

		/// <summary>
		/// Unlike the other setters, this one does not create the trace or marker first. An index
		/// outside the collections, or a point the marker rejects, lands in the catch, which queues
		/// the longer explanatory message.
		/// </summary>
		[Intercept( ":TRACe:MARKer:POINt" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.Point", "-" )]
		public void MarkPoint( string fullText, int tracIndex, int markIndex, int markPoint )
		{
			try
			{
				GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Point = markPoint;
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, "Trace or Marker index was invalid or point did not exist.  Ensure that indexed items exist: " + eX.Message, fullText );
			}
		}

		/// <summary>
		/// Reads the marker's point; a missing marker yields 0 silently.
		/// </summary>
		[Intercept( ":TRACe:MARKer:POINt?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.Point", "-" )]
		public int MarkPointQuery( string fullText, int tracIndex, int markIndex )
		{
			int MarkerPoint = 0;
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					MarkerPoint = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Point;
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return MarkerPoint;
		}

		/// <summary>
		/// The XData, Y and Z setters follow the same create-then-assign pattern and pass the value
		/// through unchanged. Any exception from the assignment is queued as SyntaxError.
		/// </summary>
		[Intercept( ":TRACe:MARKer:X" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.XData", "-" )]
		public void MarkXData( string fullText, int tracIndex, int markIndex, double markVal )
		{
			try
			{
				CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
				GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].XData = markVal;
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
		}

		/// <summary>
		/// Sets the marker's Y value after making sure the marker exists.
		/// </summary>
		[Intercept( ":TRACe:MARKer:Y" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.Y", "-" )]
		public void MarkYData( string fullText, int tracIndex, int markIndex, double markVal )
		{
			try
			{
				CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
				GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Y = markVal;
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
		}

		/// <summary>
		/// Sets the marker's Z value after making sure the marker exists.
		/// </summary>
		[Intercept( ":TRACe:MARKer:Z" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.Z", "-" )]
		public void MarkZData( string fullText, int tracIndex, int markIndex, double markVal )
		{
			try
			{
				CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
				GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Z = markVal;
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
		}

		/// <summary>
		/// Although this is registered as a query, the handler calls CreateTraceAndMarkerIfNeeded,
		/// so asking about a marker that did not exist creates it before IsZ is read.
		/// </summary>
		[Intercept( ":TRACe:MARKer:ISZ?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.IsZ", "-" )]
		public bool MarkIsZData( string fullText, int tracIndex, int markIndex, double markVal )
		{
			bool markIsZ = false;
			try
			{
				CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
				markIsZ = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsZ;
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return markIsZ;
		}

		/// <summary>
		/// The X, Y, Z and X-axis queries handle a missing marker differently from the other
		/// queries. They queue ObjectNotFound naming the one-based trace and marker numbers, and
		/// the reply stays 0.
		/// </summary>
		[Intercept( ":TRACe:MARKer:X?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.XData", "-" )]
		public double MarkXDataQuery( string fullText, int tracIndex, int markIndex )
		{
			double MarkerXDataPoint = 0;
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					MarkerXDataPoint = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].XData;
				}
				else
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Specified Marker does not exist: Trace=" + tracIndex + ", Marker=" + markIndex, fullText );
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return MarkerXDataPoint;
		}

		/// <summary>
		/// Reads Y with the same missing-marker handling as the X query.
		/// </summary>
		[Intercept( ":TRACe:MARKer:Y?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.Y", "-" )]
		public double MarkYDataQuery( string fullText, int tracIndex, int markIndex )
		{
			double MarkerYDataPoint = 0;
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					MarkerYDataPoint = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Y;
				}
				else
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Specified Marker does not exist: Trace=" + tracIndex + ", Marker=" + markIndex, fullText );
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return MarkerYDataPoint;
		}

		/// <summary>
		/// Reads Z with the same missing-marker handling as the X query.
		/// </summary>
		[Intercept( ":TRACe:MARKer:Z?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.Z", "-" )]
		public double MarkZDataQuery( string fullText, int tracIndex, int markIndex )
		{
			double MarkerZDataPoint = 0;
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					MarkerZDataPoint = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].Z;
				}
				else
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Specified Marker does not exist: Trace=" + tracIndex + ", Marker=" + markIndex, fullText );
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return MarkerZDataPoint;
		}

		/// <summary>
		/// Reads the marker's XAxis value; a missing marker queues ObjectNotFound and returns 0.
		/// </summary>
		[Intercept( ":TRACe:MARKer:X:AXIS?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.XAxis", "-" )]
		public double MarkXAxisQuery( string fullText, int tracIndex, int markIndex )
		{
			double MarkerXAxisPoint = 0;
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					MarkerXAxisPoint = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].XAxis;
				}
				else
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Specified Marker does not exist: Trace=" + tracIndex + ", Marker=" + markIndex, fullText );
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return MarkerXAxisPoint;
		}

		/// <summary>
		/// On success the unit is quoted. When the marker is missing, ObjectNotFound is queued and
		/// the bare word Undefined is returned without quotes.
		/// </summary>
		[Intercept( ":TRACe:MARKer:X:AXIS:UNIT?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.XAxisUnit", "-" )]
		[return: ArgDetail( ArgDetailFormat.Quoted )]
		public string MarkXAxisUnitQuery( string fullText, int tracIndex, int markIndex )
		{
			string MarkerXAxisUnit = "Undefined";
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					MarkerXAxisUnit = Quote( GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].XAxisUnit );
				}
				else
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Specified Marker does not exist: Trace=" + tracIndex + ", Marker=" + markIndex, fullText );
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return MarkerXAxisUnit;
		}

		/// <summary>
		/// Always returns a quoted string: the unit, "none" when the unit is null or empty, or
		/// "Undefined" when the marker does not exist. There is no try/catch, so an exception from
		/// DoesMarkerExist or the unit lookup propagates to the caller.
		/// </summary>
		[Intercept( ":TRACe:MARKer:X:UNIT?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.XDataUnit", "-" )]
		[return: ArgDetail( ArgDetailFormat.Quoted )]
		public string MARKer_XDATaunitQuery( string fullText, int tracIndex, int markIndex )
		{
			string result = "Undefined";

			if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
			{
				result = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].XDataUnit;

				// Null and empty units are both reported as none, so the quoted reply is never an
				// empty pair of quotes.
				if ( string.IsNullOrEmpty( result ) )
				{
					result = "none";
				}
			}

			return Quote(result);
		}

		/// <summary>
		/// Same pattern as the X unit query, applied to YUnit.
		/// </summary>
		[Intercept( ":TRACe:MARKer:Y:UNIT?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.YUnit", "-" )]
		[return: ArgDetail( ArgDetailFormat.Quoted )]
		public string MARKer_YDATaunitQuery( string fullText, int tracIndex, int markIndex )
		{
			string result = "Undefined";

			if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
			{
				result = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].YUnit;

				if ( string.IsNullOrEmpty( result ) )
				{
					result = "none";
				}
			}

			return Quote(result);
		}

		/// <summary>
		/// Same pattern as the X unit query, applied to ZUnit.
		/// </summary>
		[Intercept( ":TRACe:MARKer:Z:UNIT?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.ZUnit", "-" )]
		[return: ArgDetail( ArgDetailFormat.Quoted )]
		public string MARKer_ZDATaunitQuery( string fullText, int tracIndex, int markIndex )
		{
			string result = "Undefined";

			if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
			{
				result = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].ZUnit;

				if ( string.IsNullOrEmpty( result ) )
				{
					result = "none";
				}
			}

			return Quote(result);
		}

		/// <summary>
		/// Turns peak tracking on or off, creating the trace and marker first if needed.
		/// </summary>
		[Intercept( ":TRACe:MARKer:TRACk[:STATe]" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.IsTrackPeak", "-" )]
		public void MarkPeakTracking( string fullText, int tracIndex, int markIndex, bool enabled )
		{
			try
			{
				CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
				GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsTrackPeak = enabled;
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
		}

		/// <summary>
		/// Returns false for a marker that does not exist, without queuing an error.
		/// </summary>
		[Intercept( ":TRACe:MARKer:TRACk[:STATe]?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.IsTrackPeak", "-" )]
		public bool MarkPeakTrackingQuery( string fullText, int tracIndex, int markIndex )
		{
			bool markTrackingEnabled = false;
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					markTrackingEnabled = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsTrackPeak;
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return markTrackingEnabled;
		}

		/// <summary>
		/// Sets marker coupling, creating the trace and marker first if needed.
		/// </summary>
		[Intercept( ":TRACe:MARKer:COUPle" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.IsCouple", "-" )]
		public void MarkerCouple( string fullText, int tracIndex, int markIndex, string argText, bool enabled )
		{
			try
			{
				CreateTraceAndMarkerIfNeeded( tracIndex, markIndex );
				GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsCouple = enabled;

			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
		}

		/// <summary>
		/// Returns false for a marker that does not exist, without queuing an error.
		/// </summary>
		[Intercept( ":TRACe:MARKer:COUPle?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.Marker.IsCouple", "-" )]
		public bool MarkerCoupleQuery( string fullText, int tracIndex, int markIndex )
		{
			bool coupleEnabled = false;
			try
			{
				if ( DoesMarkerExist( tracIndex - 1, markIndex - 1 ) )
				{
					coupleEnabled = GetVsa().Display.Traces[tracIndex - 1].Markers[markIndex - 1].IsCouple;
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return coupleEnabled;
		}

		/// <summary>
		/// Consolidation belongs to a trace's whole marker collection, so only the trace number is
		/// taken and only the trace is checked. A missing trace is not created; it is reported as
		/// ObjectNotFound.
		/// </summary>
		[Intercept( ":TRACe:MARKer:CONSolidate" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.MarkerCollection.IsConsolidate", "-" )]
		public void MarkerConsolidate( string fullText, int tracIndex, string argText, bool enabled )
		{
			try
			{
				if ( DoesTraceExist( tracIndex - 1 ) )
				{
					GetVsa().Display.Traces[tracIndex - 1].Markers.IsConsolidate = enabled;
				}
				else
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Trace does not exist", fullText );
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
		}

		/// <summary>
		/// Returns false and queues ObjectNotFound when the trace does not exist.
		/// </summary>
		[Intercept( ":TRACe:MARKer:CONSolidate?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.MarkerCollection.IsConsolidate", "-" )]
		public bool MarkerConsolidateQuery( string fullText, int tracIndex )
		{
			bool reply = false;
			try
			{
				if ( DoesTraceExist( tracIndex - 1 ) )
				{
					reply = GetVsa().Display.Traces[tracIndex - 1].Markers.IsConsolidate;
				}
				else
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Trace does not exist", fullText );
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return reply;
		}

		/// <summary>
		/// Sets the polar marker format for a trace's whole marker collection, and the trace must
		/// already exist. A bare integer is accepted only when Enum.GetName finds a member for it;
		/// the value is then applied while a Deprecated error is still queued, so the command both
		/// takes effect and leaves an error. Text must be quoted and is parsed like the marker
		/// type.
		/// </summary>
		[Intercept( ":TRACe:MARKer:POLar:FORMat" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.MarkerCollection.PolarFormat", "-" )]
		public void MarkerPolarFormat( string fullText, int tracIndex, string argText,
			[ArgDetail("Agilent.SA.Vsa.MarkersPolar, Agilent.SA.Vsa.Interfaces")] string polarFormat )
		{
			if ( !DoesTraceExist( tracIndex - 1 ) )
			{
				InsertSystError( ErrorCodes.ObjectNotFound, "Trace does not exist", fullText );
				return;
			}

			int asInt = -1;
			MarkersPolar markerEnum = (MarkersPolar) 0;

			// For an integer with no matching member, GetName returns null, ObjectNotFound is
			// queued and the format is left unchanged.
			if ( int.TryParse( polarFormat, out asInt ) )
			{
				string enumName = Enum.GetName(typeof(MarkersPolar), asInt);
				if (enumName != null)
				{
					InsertSystError(ErrorCodes.Deprecated, "Using ints for enum types is not supported.  " + asInt + " = " + enumName, fullText);
					markerEnum = (MarkersPolar) asInt;
				}
				else
				{
					InsertSystError(ErrorCodes.ObjectNotFound, "The numeric value does not correspond to a valid option", fullText);
					return;
				}
			}
			else
			{
				// Unlike MarkType, this handler rejects an unquoted name with a SyntaxError before
				// any conversion or parsing.
				if ( !IsQuoted( polarFormat ) )
				{
					InsertSystError( ErrorCodes.SyntaxError, "Argument must be enclosed in quotes: " + polarFormat, fullText );
					return;
				}

				polarFormat = ConvertScpiStringToEnumString( StripQuotes( polarFormat ), typeof( MarkersPolar ) );
				if ( !Enum.TryParse( polarFormat, true, out markerEnum ) )
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Invalid Marker Polar Format: " + argText, fullText );
					return;
				}
			}
			// Only reached after every check has passed; no path that queued an error gets here.
			GetVsa().Display.Traces[tracIndex - 1].Markers.PolarFormat = markerEnum;
		}

		/// <summary>
		/// Returns the quoted name of the current format. When the trace is missing, it returns the
		/// preset quoted "Undefined" and queues ObjectNotFound.
		/// </summary>
		[Intercept( ":TRACe:MARKer:POLar:FORMat?" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.MarkerCollection.PolarFormat", "-" )]
		[return: ArgDetail( "Agilent.SA.Vsa.MarkersPolar, Agilent.SA.Vsa.Interfaces" )]
		public string MarkerPolarFormatQuery( string fullText, int tracIndex )
		{
			string reply = "\"Undefined\"";

			try
			{
				if ( DoesTraceExist( tracIndex - 1 ) )
				{
					reply = Quote( GetVsa().Display.Traces[tracIndex - 1].Markers.PolarFormat.ToString() );
				}
				else
				{
					InsertSystError( ErrorCodes.ObjectNotFound, "Invalid marker polar format", fullText );
				}
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.SyntaxError, eX.Message, fullText );
			}
			return reply;
		}

		/// <summary>
		/// Shows or hides limit lines for a trace's markers. The trace is neither checked nor
		/// created, so a bad trace number surfaces through the catch as UnhandledException rather
		/// than ObjectNotFound.
		/// </summary>
		[Intercept( ":TRACe:LIMit:ENABle" )]
		[RelatedCommand( "Agilent.SA.Vsa.Interfaces.MarkerCollection.IsLimitVisible", "-" )]
		public void LimitLineVisible( string fullText, int tracIndex, string argText, bool enabled )
		{
			try
			{
				GetVsa().Display.Traces[tracIndex - 1].Markers.IsLimitVisible = enabled;
			}
			catch ( System.Exception eX )
			{
				InsertSystError( ErrorCodes.UnhandledException, eX.Message, fullText );
			}
		}
		#endregion Markers
	}

}
