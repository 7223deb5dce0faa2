/*
 * Holds one piece of text placed in a plan: its layer index, font, height, rotation, color and
 * position. The position is kept twice, as a double-precision vector and as a DirectX
 * single-precision vector, in separate fields, so setting one does not update the other.
 */
using System.Drawing;
using DigPilot.Core.Location.Vector;
using Microsoft.DirectX;

namespace ClassDefinitions
{
    public class TextInPlansClass
    {
        int indexDXFLayer;
        Font font;
        double height;
        string text;
        double rotation;
        Color color;
        dVector3 positionInDouble;
        Vector3 position;

        public TextInPlansClass ()
        {
        }

        public int IndexDXFLayer
        {
            get { return indexDXFLayer; }
            set { indexDXFLayer = value; }
        }
        public Font Font
        {
            get { return font; }
            set { font = value; }
        }
        public double Height
        {
            get { return height; }
            set { height = value; }
        }
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        public double Rotation
        {
            get { return rotation; }
            set { rotation = value; }
        }
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }
        public dVector3 PositionInDouble
        {
            get { return positionInDouble; }
            set { positionInDouble = value; }
        }
        public Vector3 Position
        {
            get { return position; }
            set { position = value; }
        }
        /// <summary>
        /// Releases only the font, and throws if Font was never set, since the field starts null
        /// after the constructor.
        /// </summary>
        public void Dispose()
        {
            font.Dispose();
        }
    }
}
