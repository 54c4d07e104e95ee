// The ActiveX host this wrapper derives from: the stand-in, as Mono cannot host ActiveX controls.
global using AxHost = stubs.AxHost;
