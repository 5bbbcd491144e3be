namespace NYCTSystemDatabase.Models
{
    /// <summary>
    /// The supported trains. Each name is also the name of its Train subclass, which
    /// TrainService.GetTrain looks for in the program's folder name.
    /// </summary>
    public enum TrainType
    {
        R110A, R110B, R142, R142A, R143, R160, R179, R188, R211
    }
}
