/*
 * Holds a slider's range and step values as four public doubles, unchecked.
 */
namespace itracker
{
    // slider control define
    public sealed class Slider_DataDefine
    {
        public double dMin;
        public double dMax;
        public double dKeyinStep;
        public double dMouseStep;

    }
}
