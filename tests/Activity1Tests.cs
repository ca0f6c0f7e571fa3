/*
 * Checks that invoking Activity1 yields its fixed message under the returnValue output key.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Activities;

[TestClass]
public class Activity1Tests
{
    [TestMethod]
    public void Button1ShowsReturnValue()
    {
        Assert.AreEqual("Activity1 completed.", WorkflowInvoker.Invoke(new WFProject.Activity1())["returnValue"].ToString());
    }
}
