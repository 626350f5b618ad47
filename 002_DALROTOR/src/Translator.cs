using System.Collections.Generic;

namespace DALROTOR
{
    /// <summary>
    /// Turns the service's English error texts into the German texts the user reads.
    /// </summary>
    public static class Translator
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "Security header is not valid", "Die Anmeldung bei PayPal ist fehlgeschlagen: Benutzername, Passwort oder Signatur sind ungültig." },
            { "You do not have permissions to make this API call", "Die Anmeldung bei PayPal ist fehlgeschlagen: Für diesen Aufruf fehlt die Berechtigung." },
            { "The transaction id is not valid", "Die Transaktionsnummer ist ungültig." },
            { "The partial refund amount must be less than or equal to the remaining amount", "Der Erstattungsbetrag ist höher als der noch erstattbare Betrag." },
            { "The account does not have sufficient funding to do this masspay", "Das Guthaben des Kontos reicht für diese Sammelzahlung nicht aus." },
            { "The number of results were truncated. Please change your search parameters if you wish to see all your results.", "Es wurden nicht alle Ergebnisse geliefert. Bitte schränken Sie die Suche ein, um alle Ergebnisse zu sehen." }
        };

        /// <summary>
        /// Gives the German text for a known message; any other message comes back unchanged.
        /// </summary>
        public static string tryTransalteError(string message)
        {
            string text;
            return message != null && Texts.TryGetValue(message, out text) ? text : message;
        }
    }
}
