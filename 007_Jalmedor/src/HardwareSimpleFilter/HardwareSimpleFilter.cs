using Jalmedor.TaskComponents;


namespace HardwareSimpleFilter
{
    partial class HardwareSimpleFilter
    {
    }
}
