LIB = JotPagePromotions.dll
REFS = -r:System.Configuration.Install -r:System.Windows.Forms -r:System.Drawing

$(LIB): src/*.cs src/JotPage.gif
	mcs -t:library -out:$@ $(REFS) -resource:src/JotPage.gif,JotPagePromotions.JotPage.gif src/*.cs

Tests.dll: $(LIB) tests/*.cs
	mcs -t:library -out:$@ -pkg:nunit $(REFS) -r:$(LIB) tests/*.cs

test: Tests.dll
	xvfb-run -a nunit-console -nologo -noresult Tests.dll

run: $(LIB)
	csharp -r:./$(LIB) -r:System.Configuration.Install -e 'new Rockabilly.Common.InstallerPromotion().Uninstall(new System.Collections.Hashtable());'

.PHONY: test run
