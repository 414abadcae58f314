// 001_Com's map binding on the phone stand-in's JVM: a marker's options are set through JNI and read back.
using System;
using Com.Amap.Api.Maps.Model;

var options = new MarkerOptions().InvokeTitle("杆塔 12").InvokeSnippet("10kV 城东线");
Console.WriteLine($"title: {options.Title}, snippet: {options.Snippet}");
