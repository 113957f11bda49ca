namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    /// <summary>
    /// どの段階のフォームも開いていないときのフォーム（表示しない）
    /// </summary>
    public class EmptyForm : ChildForm
    {
    }
}
