using JalroTix;
using Xunit;

public class LauncherTests
{
    [Fact]
    public void DateFormatRoundTrip()
    {
        if (Child.Relaunched(this)) return;
        CommonAplInfo cap = new CommonAplInfo();
        cap.SetDateFormat((int)DateFormat.DMY);
        int format = 0;
        new CommonAplInfo().GetDateFormat(ref format);
        Assert.Equal((int)DateFormat.DMY, format);
    }
}
