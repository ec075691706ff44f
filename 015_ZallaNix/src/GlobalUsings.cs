// TeldaRia.Utilities under the short name the files of this part use (Utilities.Oturum, ...).
global using Utilities = TeldaRia.Utilities;
