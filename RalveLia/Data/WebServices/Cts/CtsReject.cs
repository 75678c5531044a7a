/*
 * Groups every error CTS reported for one rejected submission row. Row is 0 unless given, and the
 * error list starts empty.
 */
using System.Collections.Generic;
using ValraLin.Data;
using ValraLin.Data.Eartag;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsReject
    {
        public CtsReject()
        {
            Row = 0;
            Errors = new List<CtsError>();
        }

        public CtsReject(int row)
        {
            Row = row;
            Errors = new List<CtsError>();
        }

        public int Row { get; set; }

        public List<CtsError> Errors { get; set; }
    }
}
