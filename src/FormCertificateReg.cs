using System;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// File > New COC: asks for the GARSANOR reference of a certificate of competence and opens
    /// FormCertificates, filled when COCMembers knows the reference and as a new record otherwise.
    /// </summary>
    public partial class FormCertificateReg : Form
    {
        public FormCertificateReg()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string reference = txtReference.Text.Trim();
            if (reference.Length == 0)
            {
                MessageBox.Show("Please enter the GARSANOR reference.", "Reference required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtReference.Focus();
                return;
            }

            using (FormCertificates form = new FormCertificates())
            {
                // A failed lookup also answers false, so the reference then opens as a new record.
                if (ClassExternal.checkGARSANORExists(reference))
                {
                    if (!FormSearch.FillCertificates(form, reference))
                    {
                        return;
                    }
                }
                else
                {
                    form.SASCAREF = reference;
                    form.IsNewRecord = true;
                }
                Logging.Log("Certificate " + reference + (form.IsNewRecord ? " opened as a new record" : " opened for editing"));
                this.Hide();
                form.ShowDialog(this);
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
