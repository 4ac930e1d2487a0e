namespace EDIConnect_Configurations
{
    /// <summary>
    /// The settings read from configurations/conf.json by DownloadPDF.LoadConfig.
    /// </summary>
    public class Config
    {
        public string PathWebhook { get; set; }
    }
}
