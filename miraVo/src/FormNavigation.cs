namespace miraVo
{
    using System.Windows.Forms;

    /// <summary>
    /// Controla a navegação entre as telas.
    /// </summary>
    internal static class FormNavigation
    {
        private static bool isOpenHomeForm = true;

        /// <summary>
        /// Fecha o formulário principal.
        /// </summary>
        public static void CloseHomeForm()
        {
            // This only exits when no screen switch is in progress.
            if (FormNavigation.isOpenHomeForm)
                Application.Exit();
        }

        private static void CopyFormProperties(Form source, Form destination)
        {
            // The window state is copied before size and position, so a maximized or minimized
            // state carries over together with the old bounds.
            destination.WindowState = source.WindowState;
            destination.Width = source.Width;
            destination.Height = source.Height;
            destination.Left = source.Left;
            destination.Top = source.Top;
        }

        private static void DoClose(Form closeForm)
        {
            Application.UseWaitCursor = true;
            // While this is false, CloseHomeForm does nothing and OpenHome opens nothing. Closing
            // a screen as part of a switch therefore neither exits the application nor starts a
            // second navigation.
            FormNavigation.isOpenHomeForm = false;
            closeForm.Close();
        }

        private static void DoOpen(Form closeForm, Form openForm)
        {
            CopyFormProperties(closeForm, openForm);
            openForm.Show();
            // The flag is restored only after the new screen is visible. From then on, closing
            // that screen ends the program through CloseHomeForm.
            FormNavigation.isOpenHomeForm = true;
            Application.UseWaitCursor = false;
        }

        public static void OpenDiscountCharge(Form closeForm, Constant.CrudeOperation crudeOperation, DataStructure.DiscountPoolData pool)
        {
            DoClose(closeForm);
            // The old screen is closed before the new one is built and shown. The flag stays false
            // during that time, so CloseHomeForm does not end the program as a side effect of the
            // close.
            DoOpen(closeForm, new DiscountChargeForm(crudeOperation, pool));
        }

        public static void OpenEquivalenceFactor(Form closeForm, Constant.CrudeOperation crudeOperation, DataStructure.EquivalencePoolData pool)
        {
            DoClose(closeForm);
            DoOpen(closeForm, new EquivalenceFactorForm(crudeOperation, pool));
        }

        /// <summary>
        /// Abrir formulário de configurações.
        /// </summary>
        /// <param name="closeForm">Formulário que está sendo fechado.</param>
        public static void OpenConfig(Form closeForm, bool reloadFromDatabase)
        {
            DoClose(closeForm);
            DoOpen(closeForm, new ConfigurationForm(reloadFromDatabase));
        }

        /// <summary>
        /// Abrir formulário de popular faixas de cobrança.
        /// </summary>
        /// <param name="closeForm">Formulário que está sendo fechado.</param>
        public static void OpenDiscountPool(Form closeForm)
        {
            DoClose(closeForm);
            DoOpen(closeForm, new DiscountPoolForm());
        }

        /// <summary>
        /// Abrir formulário de popular fator equivalência.
        /// </summary>
        /// <param name="closeForm">Formulário que está sendo fechado.</param>
        public static void OpenEquivalencePool(Form closeForm)
        {
            DoClose(closeForm);
            DoOpen(closeForm, new EquivalencePoolForm());
        }

        public static void OpenReport(Form closeForm)
        {
            DoClose(closeForm);
            DoOpen(closeForm, new ReportForm(0));
        }

        /// <summary>
        /// Abrir formulário principal.
        /// </summary>
        /// <param name="closeForm">Formulário que está sendo fechado.</param>
        public static void OpenHome(Form closeForm)
        {
            // This is ignored while a switch is under way, so a nested call cannot open a second
            // report screen.
            if (FormNavigation.isOpenHomeForm)
                OpenReport(closeForm);
        }
    }
}
