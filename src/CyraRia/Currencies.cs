namespace CyraRia
{
    /// <summary>
    /// Currency reference data (ISO 4217 codes).
    /// </summary>
    public static class Currencies
    {
        /// <summary>
        /// Each country's currency, index-aligned with Countries.FullNames and TwoLetterCodes.
        /// </summary>
        public static string[] ThreeLetterCodes = new string[] {
            "EUR", "ARS", "AUD", "EUR", "BSD", "BHD", "BDT", "BBD", "EUR", "BMD", "BWP", "BRL", "BND", "BGN",
            "CAD", "KYD", "CLP", "CNY", "COP", "CRC", "EUR", "EUR", "CZK", "DKK", "EGP", "EUR", "EUR", "EUR",
            "EUR", "GHS", "GIP", "EUR", "HKD", "HUF", "ISK", "INR", "IDR", "EUR", "ILS", "EUR", "JMD", "JPY",
            "JOD", "KZT", "KES", "KWD", "EUR", "EUR", "EUR", "MOP", "MYR", "EUR", "MUR", "MXN", "EUR", "MAD",
            "EUR", "NZD", "NGN", "NOK", "OMR", "PKR", "PAB", "PEN", "PHP", "PLN", "EUR", "QAR", "RON", "RUB",
            "SAR", "RSD", "SGD", "EUR", "EUR", "ZAR", "KRW", "EUR", "LKR", "SEK", "CHF", "TWD", "THB", "TTD",
            "TRY", "UAH", "AED", "GBP", "USD", "UYU", "VND", "CHF", "GBP", "GBP", "GBP" };

        /// <summary>
        /// Currencies for which EIOPA publishes risk-free rate term structures, each once.
        /// </summary>
        public static string[] EIOPACurrenciesUnique = new string[] {
            "EUR", "BGN", "CZK", "DKK", "HUF", "ISK", "CHF", "NOK", "PLN", "RON", "SEK", "GBP", "AUD", "BRL",
            "CAD", "CLP", "CNY", "COP", "HKD", "INR", "JPY", "KRW", "MYR", "MXN", "NZD", "SGD", "ZAR", "THB",
            "TWD", "TRY", "USD" };
    }
}
