namespace LormeRa
{
    public class IsEMail
    {
        /// <summary>
        /// True for one plain address such as "name@example.com" (see UnitTestHelper.IsValidEmail).
        /// </summary>
        public bool IsEmailValid(string email)
        {
            return UnitTestHelper.IsValidEmail(email);
        }
    }
}
