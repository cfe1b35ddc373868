namespace CtrbSerialSample
{
    // Replies of the instrument to a checked write (edit buffer, project image).
    public enum CTRB_MSG
    {
        MSG_ACCEPTED = 0,
        MSG_SAMEVALUE,
        MSG_REJECTED,
        MSG_CHECKSUMERROR
    }
}
