namespace ObraRia
{
    partial class ImportWordFrm
    {
        private void InitializeWord()
        {
            this.Text = "导入Word";
        }
    }
}
