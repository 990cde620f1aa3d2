using Jalmedor.TaskComponents;


namespace CS40.x0020.Projects
{
    partial class PortableNotification
    {
    }
}
