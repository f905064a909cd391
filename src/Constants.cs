/*
 * Holds the API key, secret key and game name as strings.
 */
using UnityEngine;
using UnityEngine.UI;

public class Constants
{
    /// <summary>
    /// These are instance fields, so readers need a Constants object.
    /// </summary>
    public string apiKey = "YOUR_APP42_API_KEY";
    public string secretKey = "YOUR_APP42_SECRET_KEY";
    public string gameName = "kuis survey seratus";
}
