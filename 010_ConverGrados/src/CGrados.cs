/*
 * Stores one Celsius value, and the Fahrenheit getter converts it on each call.
 */
namespace ConverGrados
{
    public class CGrados
    {
        private float gradosC;
        public void CentígradosAsignar(float gC)
        {
            gradosC = gC;
        }
        public float FahrenheitObtener()
        {
            // For example, 20 C gives 1.8 * 20 + 32 = 68 F.
            return 1.8f * gradosC + 32;
        }
        public float CentígradosObtener()
        {
            return gradosC;
        }
    }
}
