/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;


namespace WFControlLib
{
    public class CurveParas
    {
        public CurveParas()
        {

        }
    }
}
