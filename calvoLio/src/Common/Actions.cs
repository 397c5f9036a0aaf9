namespace calvoLio.Common
{
  /// <summary>
  /// What the install manifest asks for each file (its "action" element).
  /// </summary>
  public enum Actions
  {
    DOWNLOAD,
    RUN,
    COPY
  }
}
