// Stand-in for the outside bWare.RC4Engine library, which no package registry serves: a small
// working RC4 written from its callers in frmMain. CryptedText holds the cipher bytes as hex, so
// that it can be kept as a setting.
namespace bWare.RC4Engine {
    using System;
    using System.Text;

    public class RC4Engine {

        public string EncryptionKey = String.Empty;
        public string InClearText = String.Empty;
        public string CryptedText = String.Empty;

        public void Encrypt() {
            this.CryptedText = BitConverter.ToString(this.Crypt(Encoding.UTF8.GetBytes(this.InClearText))).Replace("-", "");
        }
        public void Decrypt() {
            byte[] data = new byte[this.CryptedText.Length / 2];
            for (int i = 0; i < data.Length; i++) {
                data[i] = Convert.ToByte(this.CryptedText.Substring(i * 2, 2), 16);
            }
            this.InClearText = Encoding.UTF8.GetString(this.Crypt(data));
        }
        /// <summary>
        /// RC4: the key schedules a permutation of 0..255, whose stream is xored with the data.
        /// </summary>
        private byte[] Crypt(byte[] data) {
            byte[] key = Encoding.UTF8.GetBytes(this.EncryptionKey);
            byte[] s = new byte[256];
            for (int i = 0; i < 256; i++) s[i] = (byte)i;
            for (int i = 0, j = 0; i < 256; i++) {
                j = (j + s[i] + key[i % key.Length]) & 255;
                byte t = s[i]; s[i] = s[j]; s[j] = t;
            }
            byte[] result = new byte[data.Length];
            for (int n = 0, i = 0, j = 0; n < data.Length; n++) {
                i = (i + 1) & 255;
                j = (j + s[i]) & 255;
                byte t = s[i]; s[i] = s[j]; s[j] = t;
                result[n] = (byte)(data[n] ^ s[(s[i] + s[j]) & 255]);
            }
            return result;
        }
    }
}
