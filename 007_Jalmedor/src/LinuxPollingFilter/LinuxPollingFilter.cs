using Jalmedor.TaskComponents;


namespace LinuxPollingFilter
{
    partial class LinuxPollingFilter
    {
    }
}
