using Jalmedor.TaskComponents;


namespace XpSp3.New_Folder
{
    partial class EvaluateRadioButtonComponent
    {
    }
}
