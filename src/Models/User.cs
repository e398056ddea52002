namespace HCCalc.Models
{
    public partial class User
    {
        /// <summary>
        /// Compara la contraseña dada, ya encriptada, con la guardada
        /// </summary>
        /// <param name="password">contraseña en texto plano</param>
        /// <returns>true si coincide</returns>
        public bool CheckPassword(string password)
        {
            // The check holds only when EncryptText returns the same text for the same input every
            // time.
            string encrypted = HCCalc.Utils.Encrypt.EncryptText(password);
            return CH_PASSWORD == encrypted;
        }

        /// <summary>
        /// Indica si la contraseña dada es la guardada, tal cual o encriptada
        /// </summary>
        /// <param name="password">contraseña a comparar</param>
        /// <returns>true si es la misma</returns>
        public bool IsSamePassowd(string password)
        {
            // Also accepts the stored value itself, so a caller holding the encrypted form matches
            // too.
            if (CH_PASSWORD == password)
            {
                return true;
            }
            if (CheckPassword(password))
            {
                return true;
            }
            return false;
        }
    }
}
