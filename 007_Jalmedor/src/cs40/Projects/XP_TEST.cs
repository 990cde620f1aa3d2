using Jalmedor.TaskComponents;


namespace cs40.Projects
{
    partial class XP_TEST
    {
    }
}
